using TeldaNix.Configuration.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NUD
{
    public class RegisterPopulation
    {
        private Dictionary<string, List<Guid>> _linke_by_variant_name;

        private Dictionary<Guid, List<string>> _linke_by_screen;

        public RegisterPopulation()
        {
            this._linke_by_variant_name = new Dictionary<string, List<Guid>>();
            this._linke_by_screen = new Dictionary<Guid, List<string>>();
        }

        public void AddRegistration( Registration registration )
        {
            if (registration == null)
            {
                return;
            }

            List<string> variant_names = registration.VariantNames;
            Guid id = registration.ScreenId;


            try
            {
                System.Threading.Monitor.Enter(this._linke_by_screen);
                if (this._linke_by_screen.ContainsKey(id))
                {
                   // Replacing a screen drops its old list here only; its id stays under every
                   // variant it listed before, so a lookup by variant can still return the screen
                   // for names it no longer covers.
                   this._linke_by_screen.Remove(id);
                }

                // The caller's list is stored as-is, so later edits to it by the caller change the
                // registry outside the lock.
                _linke_by_screen.Add(id, variant_names);

            }
            finally
            {
                System.Threading.Monitor.Exit(this._linke_by_screen);
            }

            // The two maps are locked one after the other, never together, so a reader can see the
            // new screen entry before its variant entries exist.
            try
            {
                System.Threading.Monitor.Enter(this._linke_by_variant_name);

                foreach (string s in variant_names)
                {
                    if (this._linke_by_variant_name.ContainsKey(s))
                    {
                        List<Guid> guids_l = this._linke_by_variant_name[s];
                        // Keeps each screen id at most once per variant when a screen is
                        // registered again.
                        if (!guids_l.Contains(id))
                        {
                            guids_l.Add(id);
                        }

                        this._linke_by_variant_name[s] = guids_l;
                    }
                    else
                    {
                        List<Guid> guids_l = new List<Guid>();
                        guids_l.Add(id);
                        this._linke_by_variant_name.Add(s, guids_l);

                    }
                }
             
            }
            finally
            {
                System.Threading.Monitor.Exit(this._linke_by_variant_name);
            }
        }

        public List<Guid> GetScreensIdByVariantName(string variant_name)
        {
            List<Guid> retVal = null;
            try
            {
                System.Threading.Monitor.Enter(this._linke_by_variant_name);

                // Returns null, not an empty list, for an unknown variant; a null name throws from
                // the dictionary.
                if (this._linke_by_variant_name.ContainsKey(variant_name))
                {
                    // Hands out the live list, which a later registration may extend while the
                    // caller reads it without the lock.
                    retVal = this._linke_by_variant_name[variant_name];
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this._linke_by_variant_name);
            }
            return retVal;
        }

        public List<string> GetVariantNamesByScreenId(Guid screen_id)
        {
            List<string> retVal = null;
            try
            {
                System.Threading.Monitor.Enter(this._linke_by_screen);

                // Returns null for an unregistered screen id.
                if (this._linke_by_screen.ContainsKey(screen_id))
                {
                    retVal = this._linke_by_screen[screen_id];
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this._linke_by_screen);
            }
            return retVal;
        }
    }
}

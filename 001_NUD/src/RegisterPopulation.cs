/*
 * Keeps a two-way index between screen ids and variant names, built from Registration objects.
 * AddRegistration updates both dictionaries while holding a lock on each, first clearing any
 * earlier entry for the same screen. The two getters each read one dictionary under that
 * dictionary's own lock. A lookup for an unknown key returns null rather than an empty list.
 */
using TeldaNix.Configuration.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NUD
{
    public class RegisterPopulation
    {
        /// <summary>
        /// Maps a variant name to the screen ids that list it. A name left with no screens is
        /// removed, so no entry ever holds an empty list.
        /// </summary>
        private Dictionary<string, List<Guid>> _linke_by_variant_name;

        /// <summary>
        /// Maps a screen id to its variant names, storing the Registration's own VariantNames list
        /// rather than a copy.
        /// </summary>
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
                // Locks are taken screen map first, then variant map, and released in reverse
                // order. The getters take only one lock each, so this is the only place that holds
                // both.
                System.Threading.Monitor.Enter(this._linke_by_screen);
                System.Threading.Monitor.Enter(this._linke_by_variant_name);
                if (this._linke_by_screen.ContainsKey(id))
                {
                   // Replacing a screen removes its id from every variant it listed before.
                   foreach (string old_name in this._linke_by_screen[id])
                   {
                       List<Guid> old_guids;
                       if (this._linke_by_variant_name.TryGetValue(old_name, out old_guids))
                       {
                           old_guids.Remove(id);
                           if (old_guids.Count == 0)
                           {
                               this._linke_by_variant_name.Remove(old_name);
                           }
                       }
                   }
                   this._linke_by_screen.Remove(id);
                }

                // For example, register screen A with x and y, then again with y and z. The
                // cleanup above drops A from x, deleting x, and from y. This loop then adds A back
                // to y and adds it to z.
                _linke_by_screen.Add(id, variant_names);

                // Both maps are locked together, so a reader never sees one updated without the other.
                foreach (string s in variant_names)
                {
                    if (this._linke_by_variant_name.ContainsKey(s))
                    {
                        List<Guid> guids_l = this._linke_by_variant_name[s];
                        // This check keeps a name listed twice in one registration from adding the
                        // same id twice.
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
                System.Threading.Monitor.Exit(this._linke_by_screen);
            }
        }

        public List<Guid> GetScreensIdByVariantName(string variant_name)
        {
            List<Guid> retVal = null;
            try
            {
                System.Threading.Monitor.Enter(this._linke_by_variant_name);

                if (this._linke_by_variant_name.ContainsKey(variant_name))
                {
                    // Hands out a copy, so later registrations do not change what the caller reads.
                    retVal = new List<Guid>(this._linke_by_variant_name[variant_name]);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this._linke_by_variant_name);
            }
            // Null when no screen lists this variant name.
            return retVal;
        }

        public List<string> GetVariantNamesByScreenId(Guid screen_id)
        {
            List<string> retVal = null;
            try
            {
                System.Threading.Monitor.Enter(this._linke_by_screen);

                if (this._linke_by_screen.ContainsKey(screen_id))
                {
                    // Returns the stored list itself, not a copy as GetScreensIdByVariantName
                    // does.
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

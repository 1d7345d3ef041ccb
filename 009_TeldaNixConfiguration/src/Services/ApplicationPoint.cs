/*
 * Keeps three application-wide values in AppDomain data slots, so any code in the domain can reach
 * them without passing references: a color-warning flag, the main window used as owner, and a
 * customer id. Each getter returns a default when its slot is empty.
 */
using System;
using System.Windows.Forms;
namespace TeldaNix.Configuration.Services {
    public  class ApplicationPoint {
       #region constants

        private const string DEFAULT_CUSTOMER = "EN";
        private const string APP_POINT_COLOR_WARN_KEY = "APPLICATION_POINT_WARNING_COLOR_ENABLED";
        private const string APP_POINT_MAIN_WINDOW_OWNER = "APP_POINT_MAIN_WINDOW_OWNER";
        private const string APP_POINT_CUSTOMER = "APP_POINT_CUSTOMER";

         #endregion

        #region static

        public static void SetColorWarning(bool Enabled)
        {
            AppDomain.CurrentDomain.SetData(APP_POINT_COLOR_WARN_KEY, Enabled);
        }

        public static bool GetColorWarning()
        {
            object result = AppDomain.CurrentDomain.GetData(APP_POINT_COLOR_WARN_KEY);
            // Defaults to true when nothing was stored; a non-bool value in the slot would fail
            // the cast.
            bool enable = true;
            if (result != null)
            {
                enable = (bool)result;
            }
            return enable;
        }

        public static void SetMainWindowOwner(Form owner)
        {
            AppDomain.CurrentDomain.SetData(APP_POINT_MAIN_WINDOW_OWNER, owner);
        }

        public static Form GetMainWindowOwner()
        {
            object result = AppDomain.CurrentDomain.GetData(APP_POINT_MAIN_WINDOW_OWNER);
            // Null until SetMainWindowOwner is called.
            Form owner = null;
            if (result != null)
            {
                owner = (Form)result;
            }
            return owner;
        }

        public static void SetCustomer(string customer_id)
        {
            AppDomain.CurrentDomain.SetData(APP_POINT_CUSTOMER, customer_id);
        }

        public static string GetCustomer()
        {
            object result = AppDomain.CurrentDomain.GetData(APP_POINT_CUSTOMER);
            // "EN" is used when no customer was set, and also after SetCustomer(null), because a
            // stored null reads back as null.
            string customer = DEFAULT_CUSTOMER;
            if (result != null)
            {
                customer = (string)result;
            }
            return customer;
        }

        #endregion
   }
}

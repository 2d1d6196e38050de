namespace Quadatec.AlmoazenWindows.Registery
{
    public class RegisteryGuy
    {
 
        /// <summary>
        /// Registry key handle opened once by the constructor and shared by every property, so each
        /// get or set reads or writes the live registry value.
        /// </summary>
        private readonly Microsoft.Win32.RegistryKey reg;
        public int LastDownloadedYear
        {
            get
            {
                // SetValue with an int stores a DWORD, which GetValue returns as an int for this
                // cast; -1 means no year has been saved yet.
                return (int)reg.GetValue("year", -1);
            }
            set
            {
                reg.SetValue("year", value);
            }
        }
        public string LastUpdated
        {
            get
            {
                // Returns null when the value has never been written, instead of throwing.
                return reg.GetValue("lastdownloaded", null)?.ToString();
            }
            set
            {
                reg.SetValue("lastdownloaded", value);
            }
        }
        public string Country
        {
            get
            {
                return reg.GetValue("country", null)?.ToString();
            }
            set
            {
                reg.SetValue("country", value);
            }
        }
        public string City
        {
            get
            {
                return reg.GetValue("city", null)?.ToString();
            }
            set
            {
                reg.SetValue("city", value);
            }
        }
        public int Method
        {
            get
            {
                // Like the year, -1 marks method, school and midnight mode as not yet chosen.
                return (int)reg.GetValue("method", -1);
            }
            set
            {
                reg.SetValue("method", value);
            }
        }
        public int School
        {
            get
            {
                return (int)reg.GetValue("school", -1);
            }
            set
            {
                reg.SetValue("school", value);
            }
        }
        public int MidNightMode
        {
            get
            {
                return (int)reg.GetValue("midnight", -1);
            }
            set
            {
                reg.SetValue("midnight", value);
            }
        }
        public int IqamaInterval
        {
            get
            {
                // Default of 10 applies only until a value is saved; reminder and pre-prayer
                // intervals default to 5.
                return (int)reg.GetValue("iqama", 10);
            }
            set
            {
                reg.SetValue("iqama", value);
            }
        }
        public int ReminderInterval
        {
            get
            {
                return (int)reg.GetValue("reminder", 5);
            }
            set
            {
                reg.SetValue("reminder", value);
            }
        }
        public int PrePrayInterval
        {
            get
            {
                return (int)reg.GetValue("prepray", 5);
            }
            set
            {
                reg.SetValue("prepray", value);
            }
        }
        public string CustomTimes
        {
            get
            {
                return reg.GetValue("customtimes", null)?.ToString();
            }
            set
            {
                // A null value removes the entry, because SetValue rejects null; passing false
                // keeps deletion from throwing when the entry is already absent.
                if (value == null)
                    reg.DeleteValue("customtimes", false);
                else
                    reg.SetValue("customtimes", value);
            }
        }
        public bool AzanNotification
        {
            get
            {
                // A bool passed to SetValue is stored as the string "True" or "False", so it is
                // read back as text and parsed; notifications are on when nothing is stored.
                return bool.Parse(reg.GetValue("azan", true).ToString());
            }
            set
            {
                reg.SetValue("azan", value);
            }
        }
        /// <summary>
        /// Single shared instance, created when the type is first used, so all callers work through
        /// one key.
        /// </summary>
        public static RegisteryGuy RegGuy { get; } = new RegisteryGuy();
        private RegisteryGuy()
        {
            // CreateSubKey opens the key if it exists and creates it otherwise, with write access
            // for the setters.
            reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\ExampleVendor\AlMoazen", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
        }
    }
}

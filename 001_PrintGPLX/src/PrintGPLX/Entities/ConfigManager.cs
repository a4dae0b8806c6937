/*
 * Holds one configuration entry as a plain property bag: a name, a string value, an active flag,
 * creation and update stamps each with a user, and a note. Every property reads and writes its
 * backing field with no checks or defaults of its own.
 */
using System;

namespace PrintGPLX.Entities
{
    class ConfigManager
    {
        private string configName;

        public string ConfigName
        {
            get { return configName; }
            set { configName = value; }
        }

        private string value;

        public string Value
        {
            get { return value; }
            // this.value is required because the field shares its name with the setter's implicit
            // value parameter.
            set { this.value = value; }
        }

        private bool isActive;

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        /// <summary>
        /// A DateTime field left unset stays at DateTime.MinValue rather than null.
        /// </summary>
        private DateTime createDate;

        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        private string userCreate;

        public string UserCreate
        {
            get { return userCreate; }
            set { userCreate = value; }
        }

        private DateTime updateDate;

        public DateTime UpdateDate
        {
            get { return updateDate; }
            set { updateDate = value; }
        }

        private string userUpdate;

        public string UserUpdate
        {
            get { return userUpdate; }
            set { userUpdate = value; }
        }

        private string note;

        public string Note
        {
            get { return note; }
            set { note = value; }
        }
    }
}

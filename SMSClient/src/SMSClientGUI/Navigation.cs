/*
 * Builds the application's fixed menu as a flat list of NavigationRecord entries that form a tree
 * through parent IDs. LoadMenu appends each entry to the instance's list in a hard-coded order and
 * returns that same list; a parent always appears before its children, so a consumer can attach
 * each entry to one already seen. NavigationRecord is a plain holder for one entry's ID, parent
 * ID, caption, icon number and key.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SMSClient.SMSClientGUI
{
    class Navigation
    {
        /// <summary>
        /// Owned by the instance and never cleared, so a second LoadMenu call on the same object
        /// appends a duplicate set of entries.
        /// </summary>
        List<NavigationRecord> navigationList = new List<NavigationRecord>();

        internal List<NavigationRecord> LoadMenu()
        {
            // A parent ID of -1 marks a top-level entry; IDs are grouped in blocks (1-5, 100-104,
            // 200, 900), one block per top-level section.
            NavigationRecord navRec = new NavigationRecord(1, -1, "SMS", 0, "SMS");
            navigationList.Add(navRec);
            
            navRec = new NavigationRecord(2, 1, "Ad-Hoc Messages", 0, "SMS001");
            navigationList.Add(navRec);
            navRec = new NavigationRecord(3, 1, "Bulk Messages", 0, "SMS002");
            navigationList.Add(navRec);
            navRec = new NavigationRecord(4, 1, "History", 1, "SMS003");
            navigationList.Add(navRec);
            navRec = new NavigationRecord(5, 1, "Outbox", 6, "SMS004");
            navigationList.Add(navRec);

            navRec = new NavigationRecord(100, -1, "Customers", 3, "CUSTOMERS");
            navigationList.Add(navRec);
            navRec = new NavigationRecord(101, 100, "Maintenance", 3, "CUSTOMERMAINTENANCE");
            navigationList.Add(navRec);
            // Parent 101 is itself under 100, giving a third level: Customers > Maintenance >
            // Customers.
            navRec = new NavigationRecord(102, 101, "Customers", 3, "CUSTMAINT001");
            navigationList.Add(navRec);
            navRec = new NavigationRecord(103, 101, "Areas", 3, "CUSTMAINT002");
            navigationList.Add(navRec);
            navRec = new NavigationRecord(104, 101, "Groups", 3, "CUSTMAINT003");
            navigationList.Add(navRec);
            
            navRec = new NavigationRecord(200, -1, "Templates", 5, "TEMPLATES");
            navigationList.Add(navRec);

            navRec = new NavigationRecord(900, -1, "Configuration", 2, "CONFIGURATION");
            navigationList.Add(navRec);

            return navigationList;
        }
    }

    /// <summary>
    /// Holds one menu entry; MenuID is the value other entries give as MenuParentID to sit beneath
    /// it.
    /// </summary>
    class NavigationRecord
    {
        private int _MenuID;
        private int _MenuParentID;
        private string _MenuText;
        private int _IconNDX;
        private string _MenuKey;

        internal NavigationRecord(int menuID, int menuParentID, string menuText, int iconNDX, string menuKey)
        {
            this.MenuID = menuID;
            this.MenuParentID = menuParentID;
            this.MenuText = menuText;
            this.IconNDX = iconNDX;
            this.MenuKey = menuKey;

        }

        public int MenuID
        {
            get { return _MenuID; }
            set { _MenuID = value; }
        }

        public int MenuParentID
        {
            get { return _MenuParentID; }
            set { _MenuParentID = value; }
        }

        public string MenuText
        {
            get { return _MenuText; }
            set { _MenuText = value; }
        }

        public int IconNDX
        {
            get { return _IconNDX; }
            set { _IconNDX = value; }
        }

        public string MenuKey
        {
            get { return _MenuKey; }
            set { _MenuKey = value; }
        }
    }



}

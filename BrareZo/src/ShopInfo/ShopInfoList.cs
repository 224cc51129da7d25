using System.Collections.Generic;

namespace BrareZo.ShopInfo
{
    /// <summary>
    /// The logged-in user and his shops, filled by the log-in window and shared by every screen and worker thread.
    /// </summary>
    public static class ShopInfoList
    {
        public static List<Model.ShopInfo> shop = new List<Model.ShopInfo>();
        public static long userid;
        /// <summary>Parent account of a child account; 0 for a main account.</summary>
        public static long ParentId;
        /// <summary>The user's check code, sent in the back-office link token.</summary>
        public static string usercheck;
        /// <summary>Non-zero when print layouts are shared by all of the user's shops.</summary>
        public static int PrintAll;
    }
}

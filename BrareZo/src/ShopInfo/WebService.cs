using System;

namespace BrareZo.ShopInfo
{
    /// <summary>
    /// Server time from the vendor web service, or the local clock when the service cannot be reached.
    /// </summary>
    public class WebService
    {
        public DateTime GetTime()
        {
            try
            {
                return DateTime.Parse(new MyService.Service().GetTime());
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
        }
    }
}

/*
 * Reads the current time from the MyService web service and falls back to the local clock when
 * either the call or the parse throws.
 */
using System;
using DALFactory.MyService;

namespace DALFactory
{
    public class Times
    {
        public DateTime GetTimes()
        {
            DateTime time = new DateTime();
            try
            {
                Service service = new Service();
                time = DateTime.Parse(service.GetTime());
            }
            catch (Exception ex)
            {
                time = DateTime.Now;
            }
            return time;
        }
    }
}

using System; using Xunit;
namespace BrareZo.Tests {
 public class DebugTmp {
  [Fact] public void Dbg() {
    var r = new BLL.GetShoplist().InsertTabIndex(1001, 3);
    var ds = new BLL.GetShoplist().GetAllData("ShopId=1001 and Flag=5");

    throw new Exception("r=" + r + " rows=" + ds.Tables[0].Rows.Count + " cs=" + System.Configuration.ConfigurationManager.ConnectionStrings["BrareZo"] + " culture=" + System.Globalization.CultureInfo.CurrentCulture.Name);
  }
 }
}

using System.Windows.Forms;

namespace BrareZo.Common
{
    /// <summary>
    /// 发货单上的打印框
    /// </summary>
    public class MyTextBox : TextBox
    {
    }
}

using System.Windows.Forms;

namespace BrareZo.Tool.Logic
{
    /// <summary>
    /// 发货单上的打印框
    /// </summary>
    public class MyTextBox : TextBox
    {
    }
}

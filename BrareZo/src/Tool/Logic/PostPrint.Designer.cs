using System.Windows.Forms;

namespace BrareZo.Tool.Logic
{
    /// <summary>
    /// PostPrint 的控件字段（InitializeComponent 在 PostPrint.cs）与窗口状态字段
    /// </summary>
    public partial class PostPrint
    {
        private PageSetupDialog pageSetupDialog1;
        private PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private Button button17, button18, button19, button1, button6, button5, button2, button3, button4, button7;
        private TabPage tabPage8, tabPage7, tabPage6, tabPage5, tabPage4, tabPage3, tabPage2, tabPage1, tabPage9,
            tabPage10;
        private BrareZo.Tool.Logic.MyPanel panel8, panel7, panel6, panel5, panel4, panel3, panel2, panel1, panel9,
            panel10;
        private BrareZo.TextBoxXP BuyerAdress7, RecivePhone7, ReciveAdress7, ReciveNick7, ReciveCity7, ReciveName7,
            NowDate7, BuyerName7, BuyerPhone7, BuyNickName7, BuyerAdress6, RecivePhone6, ReciveAdress6, ReciveNick6,
            ReciveCity6, ReciveName6, NowDate6, BuyerName6, BuyerPhone6, BuyNickName6, BuyerAdress5, RecivePhone5,
            ReciveAdress5, ReciveNick5, ReciveCity5, ReciveName5, NowDate5, BuyerName5, BuyerPhone5, BuyNickName5,
            BuyerAdress4, RecivePhone4, ReciveAdress4, ReciveNick4, ReciveCity4, ReciveName4, NowDate4, BuyerName4,
            BuyerPhone4, BuyNickName4, BuyerAdress3, RecivePhone3, ReciveAdress3, ReciveNick3, ReciveCity3,
            ReciveName3, NowDate3, BuyerName3, BuyerPhone3, BuyNickName3, BuyerAdress2, RecivePhone2, ReciveAdress2,
            ReciveNick2, ReciveCity2, ReciveName2, NowDate2, BuyerName2, BuyerPhone2, BuyNickName2, BuyerName1,
            BuyerAdress1, RecivePhone1, ReciveAdress1, ReciveNick1, ReciveCity1, ReciveName1, NowDate1, BuyerPhone1,
            BuyNickName1, BuyerAdress, RecivePhone, ReciveAdress, ReciveNick, ReciveCity, ReciveName, NowDate,
            BuyerName, BuyerPhone, BuyNickName, BuyerAdress8, RecivePhone8, ReciveAdress8, ReciveNick8, ReciveCity8,
            ReciveName8, NowDate8, BuyerName8, BuyerPhone8, BuyNickName8, BuyerAdress9, RecivePhone9, ReciveAdress9,
            ReciveNick9, ReciveCity9, ReciveName9, NowDate9, BuyerName9, BuyerPhone9, BuyNickName9;
        private TabControl tabControl1;
        private Panel Panel_All;
        private CheckBox GoodTitle, checkBox1, checkBox28, checkBox30, checkBox29, checkBox27, checkBox13,
            checkBox12, checkBox11, checkBox10, checkBox9, checkBox8, checkBox7, checkBox6, checkBox5, checkBox4,
            checkBox3, checkBox2, checkBox26, checkBox24, checkBox23, checkBox21, checkBox20, checkBox19, checkBox18,
            checkBox17, checkBox16, checkBox14;
        private ComboBox com_Size, com_Font;
        private TextBox textBox2, textBox1, txtTopBottom, txtLeftRight;
        private Label label6, label4, label2, label3, label1, TestLable, label5, label7;
        private DevComponents.DotNetBar.ButtonX buttonX4, buttonX3, buttonX2, buttonX1;

        private Model.Trade sp_trade;
        private Model.ShopInfo shop;
        private bool StartChange;
        private int SaveIndex;
        private bool AllowPage;
        private Control con_temp;
    }
}

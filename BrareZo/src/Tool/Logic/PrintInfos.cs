/*
 * Plain data holders for printing: sender details, one saved print-box entry, a per-courier
 * offset, and a courier's whole template of boxes plus background image.
 */
using System.Collections.Generic;

namespace BrareZo.Tool.Logic
{
    /// <summary>
    /// 发件人信息（GetShoplist.GetSendInfo）：姓名、地址、电话、签名
    /// </summary>
    public class SendInfos
    {
        /// <summary>
        /// OrderList fills these from the SendName, SendAddress, SendPhone and SendCheckName
        /// columns; a shop without a sender row leaves them null.
        /// </summary>
        public string SendName { get; set; }
        public string Adress { get; set; }
        public string Modile { get; set; }
        public string NameNick { get; set; }
    }

    /// <summary>
    /// 模板中保存的一个打印框（TextBoxName/PointX/PointY/Height/Length/DeFaultText/Font/FontSize）
    /// </summary>
    public class SetLogicTextBox
    {
        public string TextName { get; set; }
        public int LocationX { get; set; }
        public int LocationY { get; set; }
        public int Height { get; set; }
        public int Length { get; set; }
        public string DefaultString { get; set; }
        public string Font_Name { get; set; }
        public float Font_Size { get; set; }
    }

    /// <summary>
    /// 打印偏移 "上下,左右" 与所属快递公司
    /// </summary>
    public class Offset
    {
        public string Position { get; set; }
        public string postcompany { get; set; }
    }

    /// <summary>
    /// 一个快递公司的模板：打印框与底图文件名
    /// </summary>
    public class AllTextList
    {
        public string Post_Company { get; set; }
        public string ImageUrl { get; set; }
        /// <summary>
        /// Initialised empty, so a template with no saved boxes can be iterated without a null
        /// check.
        /// </summary>
        public List<SetLogicTextBox> textbox = new List<SetLogicTextBox>();
    }
}

/*
 * Shows a grid of shops from ShopInfoList.shop, one row per shop, and drives background order
 * fetching for them. InitGridView builds each row and writes a status as "prefix,shopid" text into
 * the button column. The cell-click handler and the SetDataGridViewImage* methods read and rewrite
 * that text, and X1Country_BeforeCellPaint turns it into an icon. GetData runs on worker threads:
 * it pulls logistics, main orders and child orders over a time window ending at the current
 * service time, saves them, and may then start MessageShow, which repeats the incremental pull
 * every five minutes. The shared load window and the AuTotal counter track how many fetches are
 * running, and workers change the grid only through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Diagnostics;
using BrareZo.Custom;
using BrareZo.MyService;
using System.Security.Cryptography;
using BrareZo.ShopInfo;
using BLL;
using Model;

namespace BrareZo
{
    public partial class HomePage : Form
    {
         /// <summary>
         /// Form passed into the constructor; its position is used there to place the load window.
         /// </summary>
         private MainFram main;
         /// <summary>
         /// Number of GetData runs in progress. It changes only through Interlocked, so parallel
         /// fetch threads agree on it, and the thread that brings it back to zero hides the shared
         /// progress views.
         /// </summary>
         private int AuTotal;
         /// <summary>
         /// One loading window shared by every fetch thread. Its child shows the progress lines
         /// that GetData and GetHisMainData add with InsertData, and click handlers empty it with
         /// DeleteAllItem before a new fetch.
         /// </summary>
         public Loading load = new Loading();
         /// <summary>
         /// Builds the form and hooks the grid column events. InitializeComponent has to run first,
         /// because the three initializers reach the grid and look up its columns by name, and
         /// those columns only exist once it has run.
         /// </summary>
         public HomePage(MainFram main)
        {
            InitializeComponent();
            X1PostalCode_Initialize();
            X2PostalCode_Initialize();
            ButtonPostalCode_Initialize();
            load.Owner = this;
            load.StartPosition = FormStartPosition.Manual;
            // Places the loading window at a fixed offset from the parent form's top-left corner;
            // e.g. a parent at (100, 50) puts it at (102, 160).
            load.Location = new Point(main.Location.X+2, main.Location.Y + 110);
            // The window and its child both start hidden; GetData shows them while a fetch runs.
            load.Hide();
            load.child.Hide();
            this.main = main;
        }

        /// <summary>
        /// Runs when the form first loads. The progress list and the spinner stay hidden until a
        /// fetch starts, and ClearSelection after filling the rows leaves no cell highlighted.
        /// </summary>
        private void HomePage_Load(object sender, EventArgs e)
        {
            listBox1.Hide();
            InitGridView();
            Press.Visible = false;
            dataGridViewX1.ClearSelection();
            this.dataGridViewX1.Columns[2].ReadOnly = true;
        }

        /// <summary>
        /// Adds one row per entry of ShopInfoList.shop, in list order. Cell 0 holds the shop name
        /// with its URL as tooltip, which the link handler opens. Cell 1 holds an icon, cells 2 and
        /// 3 the membership label and period, and cell 4 the back-end link, whose tooltip carries
        /// the shop id. Cell 5 holds the status text. A shop that is paid, unexpired and already
        /// initialised is marked running and gets its own GetData thread straight away.
        /// </summary>
        private void InitGridView()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShopSetting));
            // One time value from the web service serves every expiry comparison in the loop, so
            // all rows are judged against the same moment.
            DateTime time = new ShopInfo.WebService().GetTime();
            foreach (Model.ShopInfo info in ShopInfoList.shop)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.Height = 30;
                row.CreateCells(this.dataGridViewX1);
                row.Cells[0].Value = info.shopname;
                row.Cells[0].ToolTipText = info.ShopUrl;
                // shopType 0 takes image index 1 of imageList1; any other value takes index 0.
                if (info.shopType == 0)
                    row.Cells[1].Value = this.imageList1.Images[1];
                else
                    row.Cells[1].Value = this.imageList1.Images[0];
                // Membership label: ServiceMeal 0, or any positive plan whose ServiceEndTime has
                // already passed, is labelled as free. Plan 1 with its service end still ahead is
                // labelled as a regular member. Any other positive plan with a future end matches
                // no branch and leaves cells 2 and 3 empty.
                if (info.ServiceMeal == 0)
                {
                    row.Cells[2].Value = "免费用户";
                    row.Cells[3].Value = ("无期限");
                }
                else if (info.ServiceMeal > 0 && info.ServiceEndTime < time)
                {
                    row.Cells[2].Value = "免费用户";
                    row.Cells[3].Value = ("无期限");
                }
                else if (info.ServiceMeal == 1)
                {
                    row.Cells[2].Value = "普通会员";
                    row.Cells[3].Value = ("无期限");
                }
                row.Cells[2].ReadOnly = false;
                row.Cells[3].ReadOnly = true;
                row.Cells[4].Value = "进入后台";
                row.Cells[4].ToolTipText = "进入后台," + info.shopid.ToString();
                // The status is chosen in priority order and stored as "prefix,shopid"; the click
                // handler splits it on the comma to get the id back. Missing credentials come
                // first. Next is an authorisation expiry that has passed, then the plan and
                // initialisation checks below.
                if (info.appkey.Equals("") || info.app_secret.Equals("") || info.sessionkey.Equals(""))
                {
                    row.Cells[5].Value = "未配置," + info.shopid;
                }
                else if (info.ExpiredTime <= time && info.ExpiredTime > DateTime.Parse("1999-09-09 00:00:00"))
                {
                    row.Cells[5].Value = "未授权," + info.shopid;
                }
                else if (info.ServiceMeal == 0)
                {
                    row.Cells[5].Value = "抓取," + info.shopid;
                }
                else
                {
                    if (info.ServiceEndTime <= time)
                    {
                        row.Cells[5].Value = "抓取," + info.shopid;
                    }
                    else
                    {
                        // A LastServiceTime before the cutoff gives the manual fetch status
                        // instead of an automatic run; the click handler checks LastServiceTime
                        // against its own cutoff before it fetches.
                        if (info.LastServiceTime < DateTime.Parse("1999-09-09 00:00:00"))
                        {
                            row.Cells[5].Value = "抓取," + info.shopid;
                        }
                        else
                        {
                            // A paid, unexpired, initialised shop starts fetching at once. The
                            // thread is a background thread, so it does not keep the process alive
                            // after the forms close.
                            row.Cells[5].Value = "运行中," + info.shopid;
                            Thread t = new Thread(new ParameterizedThreadStart(GetData));
                            t.IsBackground = true;
                            t.Start(info);
                        }
                    }
                }
                // Inserting at Rows.Count appends, so the rows stay in ShopInfoList.shop order;
                // the SetDataGridViewImage* methods later find rows by status text, not by index.
                dataGridViewX1.Rows.Insert(dataGridViewX1.Rows.Count, row);
            }
        }

        /// <summary>
        /// Attaches the paint hook to the expiry column, found by the name Column4; if that column
        /// is not a DataGridViewLabelXColumn, nothing is attached.
        /// </summary>
        private void X1PostalCode_Initialize()
        {
            DataGridViewLabelXColumn Country = this.dataGridViewX1.Columns["Column4"] as DataGridViewLabelXColumn;
            if (Country != null)
            {
                Country.BeforeCellPaint += new EventHandler<DevComponents.DotNetBar.Controls.BeforeCellPaintEventArgs>(X1PostalCode_BeforeCellPaint);
            }
        }

        /// <summary>
        /// Runs before each Column4 cell is painted, with the column as sender. The code treats the
        /// column's Text as the text of the cell about to be painted. Text other than the no-limit
        /// marker or empty text loses its trailing expiry suffix and is parsed as a date. Every
        /// branch ends by copying the text into the tooltip; the seven-day window only sets centre
        /// alignment. A parse failure or a failing time call lands in the empty catch, and the cell
        /// paints as it was.
        /// </summary>
        private void X1PostalCode_BeforeCellPaint(object sender, DevComponents.DotNetBar.Controls.BeforeCellPaintEventArgs e)
        {
            try
            {
                // Makes one web service time call for every painted cell.
                DateTime time = new ShopInfo.WebService().GetTime();
                DataGridViewLabelXColumn Country = sender as DataGridViewLabelXColumn;
                if (Country != null)
                {
                    if (Country.Text.Equals("无期限") || Country.Text.Equals(""))
                    {
                        Country.Text = Country.Text;
                        Country.ToolTipText = Country.Text;
                    }
                    else
                    {
                        Country.Text = Country.Text.Replace(" 到期", "");
                        if (DateTime.Parse(Country.Text) > DateTime.Parse("1999-09-09 00:00:00"))
                        {
                            // ts2 is the time left until the parsed date. E.g. a date 3 days ahead
                            // gives 3.0 and takes the first branch; a date 10 days ahead, or 1 day
                            // past, takes the second.
                            TimeSpan ts2 = DateTime.Parse(Country.Text) - time;
                            if (ts2.TotalDays <= 7 && (DateTime.Parse(Country.Text) - time).TotalDays >= 0)
                            {

                                Country.TextAlignment = StringAlignment.Center;
                                Country.Text = Country.Text;
                                Country.ToolTipText = Country.Text;
                            }
                            else
                            {
                                Country.Text = Country.Text;
                                Country.ToolTipText = Country.Text;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hooks content clicks for the status button column and for the two link columns; the
        /// handler tells them apart by the type of the current cell.
        /// </summary>
        private void X2PostalCode_Initialize()
        {
            this.dataGridViewX1.CellContentClick += new DataGridViewCellEventHandler(DataGridViewX1_CellContentClick);
        }

        /// <summary>
        /// Handles a click on a cell's content. A DataGridViewButtonXCell in Column5 acts on its
        /// status text. A link cell in Column1 opens the shop URL, and one in Column6 opens the
        /// back-end address built by GetUrl. Each path clears the selection, so the clicked cell
        /// does not stay highlighted.
        /// </summary>
        private void DataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewButtonXCell cell = this.dataGridViewX1.CurrentCell as DataGridViewButtonXCell;
            // Runs before the cell-type check, so every content click, including one on a link,
            // makes one time call.
            DateTime time = new ShopInfo.WebService().GetTime();
            if (cell != null)
            {
                DataGridViewButtonXColumn Country = this.dataGridViewX1.Columns[e.ColumnIndex] as DataGridViewButtonXColumn;
                if (Country != null)
                {
                    // Status text has the form "prefix,shopid", and texts[1] is the id; e.g.
                    // "抓取,42" gives 42.
                    string str = Convert.ToString(cell.Value);
                    if(str!=null && !str.Equals(""))
                    {
                        string[] texts = str.Split(',');
                        long shopids = long.Parse(texts[1]);

                        // The prefixes are tested one after another with Contains, not as
                        // exclusive cases, so the order of the ifs decides which action runs. The
                        // unconfigured and running branches return early and clear the selection
                        // themselves.
                        switch (Country.Name)
                        {
                            case "Column5":
                                if (str.Contains("未配置"))
                                {
                                    dataGridViewX1.ClearSelection();
                                    return;
                                }
                                // Manual fetch: finds the shop by id in ShopInfoList.shop. It
                                // refuses with a message when LastServiceTime is before its cutoff
                                // or the authorisation has expired. Otherwise it empties the
                                // progress list and runs GetData on a background thread.
                                if (str.Contains("抓取"))
                                {
                                    Model.ShopInfo shop = null;
                                    foreach (Model.ShopInfo info in ShopInfoList.shop)
                                    {
                                        if (info.shopid == shopids)
                                        {
                                            shop = info;
                                            break;
                                        }
                                    }
                                    if (shop.LastServiceTime<DateTime.Parse("2000-09-09 00:00:00"))
                                    {
                                        Msg.Show("未初始化数据，请初始化完数据后再来抓取！");
                                        return;
                                    }
                                    if (shop.ExpiredTime <= time)
                                    {
                                        Msg.Show("授权已过期，请授权后再进行抓取！");
                                        return;
                                    }
                                    
                                    load.child.DeleteAllItem();
                                    Thread tar = new Thread(new ParameterizedThreadStart(GetData));
                                    tar.IsBackground = true;
                                    tar.Start(shop);
                                }
                                // Error status: SetDataGridViewImageDemo rewrites this row's
                                // status and starts a new GetData run for the shop.
                                if (str.Contains("异常"))
                                {
                                    load.child.DeleteAllItem();
                                    SetDataGridViewImageDemo(shopids);
                                }
                                if (str.Contains("运行中"))
                                {
                                    dataGridViewX1.ClearSelection();
                                    return;
                                }
                                // Not authorised: opens the authorisation dialog with the shop's
                                // appkey. On OK, GetShoplist stores the authorisation time. A
                                // positive result then updates the cached ExpiredTime, and
                                // SetDataGridViewImage rebuilds the status and may start a fetch.
                                // A result of 0 or less leaves the row and the cache unchanged.
                                if (str.Contains("未授权"))
                                {
                                    Model.ShopInfo shop = null;
                                    foreach (Model.ShopInfo info in ShopInfoList.shop)
                                    {
                                        if (info.shopid == shopids)
                                        {
                                            shop = info;
                                            break;
                                        }
                                    }
                                    AverageUserAuthorization win = new AverageUserAuthorization(shop.appkey);
                                    win.ShowDialog();
                                    win.Dispose();
                                    if (win.DialogResult == System.Windows.Forms.DialogResult.OK)
                                    {
                                        BLL.GetShoplist getshop = new BLL.GetShoplist();
                                        long result = getshop.UpdateAuthorizeTime(time, shop.shopid);
                                        if (result > 0)
                                        {
                                            foreach (Model.ShopInfo info in ShopInfoList.shop)
                                            {
                                                if (info.shopid == shop.shopid)
                                                {
                                                    // Changes only the cached copy; e.g. a current time
                                                    // of 10:00 gives an ExpiredTime of 10:00 on the next
                                                    // day, so the next expiry checks pass.
                                                    info.ExpiredTime = time.AddDays(1);
                                                    break;
                                                }
                                            }
                                            SetDataGridViewImage(shop.shopid);
                                            this.Focus();
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            else
            {
                // Not a button cell: only link cells reach the URL actions.
                DataGridViewLinkCell linkcell = this.dataGridViewX1.CurrentCell as DataGridViewLinkCell;
                if (linkcell != null)
                {
                    DataGridViewLinkColumn Country = this.dataGridViewX1.Columns[e.ColumnIndex] as DataGridViewLinkColumn;
                    if (Country != null)
                    {
                        // Any exception from id parsing, URL building or starting the process is
                        // swallowed, so a failed link click has no visible effect.
                        try
                        {
                            switch (Country.Name)
                            {
                                case "Column1":
                                    this.Focus();
                                    Uri shopUri;
                                    // Only an absolute http or https address taken from the
                                    // tooltip is started; anything else is ignored and the click
                                    // just clears the selection.
                                    if (Uri.TryCreate(linkcell.ToolTipText, UriKind.Absolute, out shopUri)
                                        && (shopUri.Scheme == Uri.UriSchemeHttp || shopUri.Scheme == Uri.UriSchemeHttps))
                                    {
                                        Process.Start(shopUri.AbsoluteUri);
                                    }
                                    dataGridViewX1.ClearSelection();
                                    break;
                                case "Column6":
                                    // InitGridView set this tooltip to "进入后台,shopid", so texts1[1]
                                    // is the shop id. The URL is built with Is_ShopList 1, which
                                    // puts that id into the account part.
                                    if (linkcell.ToolTipText != null && !linkcell.ToolTipText.Equals(""))
                                    {
                                        string[] texts1 = linkcell.ToolTipText.Split(',');
                                        long shopids1 = long.Parse(texts1[1]);
                                        String url1 = GetUrl(shopids1, "/main/index.html",1);
                                        Process.Start(url1);
                                        dataGridViewX1.ClearSelection();
                                    }
                                   
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                            
                        }
                    }
                }
            }
            dataGridViewX1.ClearSelection();
        }

        /// <summary>
        /// Builds an address whose query string is a layered token made with DataMemory.Encryption.
        /// The shop is looked up in ShopInfoList.shop with no early exit, so the last match wins;
        /// with no match, a new ShopInfo supplies the name, URL and ServerId. The token has three
        /// parts: account ids with a shop or server id and the type; a check value, the client IP
        /// and the current time; and the shop name and URL. Each part is encrypted and prefixed,
        /// then the parts are joined with "|", encrypted again and prefixed again.
        /// </summary>
        private String GetUrl(long shopid,String type,int Is_ShopList)
        {
            DateTime time = new ShopInfo.WebService().GetTime();
             Model.ShopInfo info = new Model.ShopInfo();
            for (int i = 0; i < ShopInfoList.shop.Count; i++)
            {
                if (ShopInfoList.shop[i].shopid == shopid)
                {
                    info = ShopInfoList.shop[i];
                }
            }
            Random rd = new Random();
            rd.Next(10, 99);
            DataMemory da = new DataMemory();
            string accountPart = "";
            string checkPart = "";
            string shopPart = "";
            string token = "";
            // Is_ShopList 1 puts the shop id in the second field, followed by a fixed 2; any other
            // value puts -1 there and the matched shop's ServerId next. E.g. userid 7, ParentId 3,
            // shop 42 and type "/main/index.html" give "7::3|42|2|/main/index.html".
            if (Is_ShopList == 1)
            { 
                 accountPart = ShopInfoList.userid + "::" + ShopInfoList.ParentId + "|" + shopid + "|2|" + type;
            }
            else
            {
                accountPart = ShopInfoList.userid + "::" + ShopInfoList.ParentId + "|-1|" + info.ServerId + "|" + type;
            }
            accountPart = da.Encryption(accountPart);
            // Random characters go in front of each encrypted piece: 6 here, 3 before the IP and
            // before the time, 6 before the check and shop parts, and 4 before the whole token.
            // Changing any of these lengths changes the token layout.
            accountPart = getRandomizer(6, true, false, true, true) + accountPart;
            // When type is "10", the check part starts with a fixed literal instead of
            // ShopInfoList.usercheck.
            if (type.Equals("10"))
            {
                checkPart = "asdfg|";
            }
            else
            {
                checkPart = ShopInfoList.usercheck + "|";
            }
            checkPart = checkPart + getRandomizer(3, true, false, true, true) + da.Encryption(GetIpAdress()) + "|";
            // The time is written as year-month-day with 24-hour clock time before it is
            // encrypted.
            checkPart = checkPart + getRandomizer(3, true, false, true, true) + da.Encryption(time.ToString("yyyy-MM-dd HH:mm:ss"));
            checkPart = da.Encryption(checkPart);
            checkPart = getRandomizer(6, true, false, true, true) + checkPart;
            shopPart = info.shopname + "|" + info.ShopUrl;
            shopPart = da.Encryption(shopPart);
            shopPart = getRandomizer(6, true, false, true, true) + shopPart;
            token = accountPart + "|" + checkPart + "|" + shopPart;
            token = da.Encryption(token);
            token = getRandomizer(4, true, false, true, true) + token;
            string url = "http://www.brarezo.example/cs.html?" + token;
            return url;
        }
     

        /// <summary>
        /// Returns intLength random characters from the enabled groups: digits, four ASCII
        /// punctuation ranges, lowercase letters and uppercase letters. Each pass picks a group
        /// from 1 to 4; if that group is disabled, the pass adds nothing and the loop tries again,
        /// so at least one flag must be true or the loop never ends. Each new character goes in
        /// front of the string. Every call in this form enables digits and both letter groups and
        /// leaves signs off.
        /// </summary>
        public string getRandomizer(int intLength, bool booNumber,   bool booSign, bool booSmallword, bool booBigword)
        {
            Random ro = new Random();
            int int1 = 0, int2 = 0;
            string returnValue = "";
            while (int1 < intLength)
            {  
                // Random.Next excludes its upper bound, so Next(1,5) gives 1 to 4 and Next(0,10) a
                // single digit from 0 to 9.
                int2 = ro.Next(1,5); 
                if (int2 == 1 && booNumber != false){
                    int2 = ro.Next(0, 10);
                    returnValue = int2.ToString() + returnValue;
                    int1 += 1; 
                }
                else if (int2 == 2 && booSign != false)
                {
                    // Chooses one of the four punctuation ranges, then a character inside it.
                    int2 = ro.Next(1, 5);
                    if (int2 == 1)
                    {
                        int2 = ro.Next(33, 48);
                        char c1 = (char)int2;
                        returnValue = c1.ToString() + returnValue;
                        int1 += 1; 
                    }
                    else if (int2 == 2)
                    {
                        int2 = ro.Next(58, 65);
                        char c2 = (char)int2;
                        returnValue = c2.ToString() + returnValue;
                        int1 += 1; 
                    }
                    else if (int2 == 3)
                    {
                        int2 = ro.Next(91, 97);
                        char c3 = (char)int2;
                        returnValue = c3.ToString() + returnValue;
                        int1 += 1; 
                    }
                    else if (int2 == 4)
                    {
                        int2 = ro.Next(123, 127);
                        char c4 = (char)int2;
                        returnValue = c4.ToString() + returnValue;
                        int1 += 1; 
                    } 
                }
                else if (int2 == 3 && booSmallword != false)
                {
                    int2 = ro.Next(97, 123);
                    char c5 = (char)int2;
                    returnValue = c5.ToString() + returnValue;
                    int1 += 1;
                }
                else if (int2 == 4 && booBigword != false)
                {
                    int2 = ro.Next(65, 89);
                    char c6 = (char)int2;
                    returnValue = c6.ToString() + returnValue;
                    int1 += 1;
                }

            }
            return returnValue;
        }

        /// <summary>
        /// Gets the IP text from Service.GetIp; any exception returns a fixed fallback string
        /// instead, so GetUrl still builds a token.
        /// </summary>
        protected  string GetIpAdress()
        {
            try
            {
                Service se = new Service();
                return se.GetIp();
            }
            catch (Exception)
            {
                return "未知IP";
            }
        }


        /// <summary>
        /// Makes each Column5 cell show its own value rather than the column text, and hooks the
        /// paint step that turns the status text into an icon.
        /// </summary>
        private void ButtonPostalCode_Initialize()
        {
            DataGridViewButtonXColumn Country = this.dataGridViewX1.Columns["Column5"] as DataGridViewButtonXColumn;
            if (Country != null)
            {
                Country.UseColumnTextForButtonValue = false;
                Country.BeforeCellPaint += new EventHandler<DevComponents.DotNetBar.Controls.BeforeCellPaintEventArgs>(X1Country_BeforeCellPaint);
            }
        }

        /// <summary>
        /// Before each Column5 cell paints, this picks an icon file from the Image folder under the
        /// start-up path according to the status prefix. It moves the status text into the tooltip
        /// and blanks the text, so the cell shows only the icon. The prefixes are tested in this
        /// order and the first match wins; text with none of them paints unchanged. The click
        /// handler and the SetDataGridViewImage* methods read the cell Value, not this Text.
        /// </summary>
        private void X1Country_BeforeCellPaint(object sender, DevComponents.DotNetBar.Controls.BeforeCellPaintEventArgs e)
        {
            DataGridViewButtonXColumn Country = sender as DataGridViewButtonXColumn;
            if (Country != null)
            {

                if (Country.Text.Contains("运行中"))
                {
              
                    
                    // Reads the image from disk again on every paint of a matching cell.
                    string path = System.Windows.Forms.Application.StartupPath;
                    Image image = null;
                    image = Image.FromFile(System.IO.Path.Combine(path, "Image", "run_one.png"));
                    Country.ToolTipText = Country.Text;
                    Country.Text = "";
                    Country.Image = image;

                }
                else if (Country.Text.Contains("未授权"))
                {
                    string path = System.Windows.Forms.Application.StartupPath;
                    Image image = null;
                    image = Image.FromFile(System.IO.Path.Combine(path, "Image", "get_one1.png"));                    
                    Country.Image = image;
                    Country.ToolTipText = Country.Text;
                    Country.Text = "";
                }
                else if (Country.Text.Contains("抓取"))
                {
                    string path = System.Windows.Forms.Application.StartupPath;
                    Image image = null;
                    image = Image.FromFile(System.IO.Path.Combine(path, "Image", "get_one.png"));
                    Country.Image = image;
                    Country.ToolTipText = Country.Text;
                    Country.Text = "";
                }
                else if (Country.Text.Contains("未配置"))
                {
                    string path = System.Windows.Forms.Application.StartupPath;
                    Image image = null;
                    image = Image.FromFile(System.IO.Path.Combine(path, "Image", "noset_one.png"));
                    Country.Image = image;
                    Country.ToolTipText = Country.Text;
                    Country.Text = "";
                }
                else if (Country.Text.Contains("异常"))
                {
                    string path = System.Windows.Forms.Application.StartupPath;
                    Image image = null;
                    image = Image.FromFile(System.IO.Path.Combine(path, "Image", "yc.png"));
                    Country.Image = image;
                    Country.ToolTipText = Country.Text;
                    Country.Text = "";
                }
            }
        }

        /// <summary>
        /// Fetches one history window for a shop in a fixed order. Logistics come first: two
        /// SetLogicInformation calls, with "yes" and "no", fill the same list, and both must
        /// succeed. Main orders come next, then child orders. Logistics are stored as soon as they
        /// arrive. The collected main and child lists are written only when both of their fetches
        /// succeed. Each failure writes a log entry and returns false; an exception is logged with
        /// its message and also returns false.
        /// </summary>
        private bool GetHisMainData(Model.ShopInfo info, DateTime startTime, DateTime endTime)
        {
            bool result = true;
            string path = System.Windows.Forms.Application.StartupPath;
            LogicTable logic = new LogicTable();
            BLL.LogicStore store = new BLL.LogicStore();
            string key = info.appkey;
            string secret = info.app_secret;
            string session = info.sessionkey;
            long siteid = info.shopid;
            try
            {
                List<Logistics> list = new List<Logistics>();
                load.child.InsertData("正在为店铺" + info.shopname + "获取物流信息！");
                result = logic.SetLogicInformation(key, secret, session, startTime, endTime, siteid, list,"yes");
                result &= logic.SetLogicInformation(key, secret, session, startTime, endTime, siteid, list,"no");
                if (result)
                {
                    store.SetLogicInformation(list, info.TradeConnection);
                    MainTable mainlogic = new MainTable();
                    HisMainTable hismainlogic = new HisMainTable();
                    List<Trade> tradelist = new List<Trade>();
                    load.child.InsertData("正在为店铺" + info.shopname + "获取主订单信息中！");
                    result = mainlogic.GetHisMainList(key, secret, session, startTime, endTime,siteid, tradelist, info.TradeConnection, 0);
                    if (result)
                    {
                        MainChildTable childlogic = new MainChildTable();
                        HisChildStore childstore = new HisChildStore();
                        List<TradeDetail> tradedetaillist = new List<TradeDetail>();
                        load.child.InsertData("正在为店铺" + info.shopname + "获取子订单信息中！");
                        result = childlogic.GetHisChildTable(key, secret, session, startTime, endTime, siteid, tradedetaillist);
                        if (result)
                        {
                            hismainlogic.UpdateTradLists(tradelist, info.TradeConnection,info.SellerFlag);
                            childstore.UpdateChildList(tradedetaillist, info.TradeConnection);
                        }
                        else
                        {
                            result = false;
                            // Invoke runs Focus on the window's thread, because this method runs
                            // on a GetData worker.
                            Invoke(new Action(delegate { this.Focus(); }));
                            ShopInfo.WriteLogs.WriteLog(info.shopname, "抓取子交易订单信息失败，请检查您的配置信息或者授权是否过期！", path);
                        }
                    }
                    else
                    {
                        result = false;
                        Invoke(new Action(delegate { this.Focus(); }));
                        ShopInfo.WriteLogs.WriteLog(info.shopname, "抓取主交易订单信息失败，请检查您的配置信息或者授权是否过期！", path);
                    }
                }
                else
                {
                    result = false;
                    Invoke(new Action(delegate { this.Focus(); }));
                    ShopInfo.WriteLogs.WriteLog(info.shopname, "抓取物流信息失败，请检查您的配置信息或者授权是否过期！", path);
                }
            }
            catch (Exception ex)
            {
                result = false;
                ShopInfo.WriteLogs.WriteLog(info.shopname, ex.Message, path);
            }
            return result;
        }



        /// <summary>
        /// Worker-thread job that GetData starts when GradGoods is 1. Only a paid plan whose
        /// ServiceEndTime is still ahead loads goods and then SKUs; the SKU fetch also gets the
        /// shop's LastServiceTime and LastLocation. Each list is saved only after its own fetch
        /// succeeds, and a failed goods fetch skips the SKU step. Failures are logged; nothing is
        /// returned.
        /// </summary>
        private void InitGoods(Object obj)
        {
            String path = System.Windows.Forms.Application.StartupPath;
            Model.ShopInfo sp = obj as Model.ShopInfo;
            String key = sp.appkey;
            String secret = sp.app_secret;
            String session = sp.sessionkey;
            long siteid = sp.shopid;
            bool result = true;
            DateTime time = new ShopInfo.WebService().GetTime();
            if (sp.ServiceMeal > 0)
            {
                if (sp.ServiceEndTime > time)
                {
                    GoodsTable good = new GoodsTable();
                    BLL.GoodsStore store = new BLL.GoodsStore();
                    List<Commondity> list = new List<Commondity>();
                    result = good.GetGoodList(key, secret, session, siteid, list);
                    if (result)
                    {
                        store.UpdateCommon(list, siteid, "", sp.TradeConnection, sp.Is_Syn);

                        SkuTable sku = new SkuTable();
                        BLL.SkuStore storesku = new BLL.SkuStore();
                        List<Sku> listsku = new List<Sku>();

                        result = sku.GetSkuList(key, secret, session, siteid, listsku, sp.LastServiceTime, sp.LastLocation);
                        if (result)
                        {
                            storesku.UpdateSkuList(listsku, siteid, sp.TradeConnection, sp.Is_Syn);
                        }
                        else
                        {
                            ShopInfo.WriteLogs.WriteLog(sp.shopname, "获取商品属性信息失败，请检查您的配置信息或者授权是否过期！", path);
                        }
                    }
                    else
                    {
                        ShopInfo.WriteLogs.WriteLog(sp.shopname, "获取商品信息失败，请检查您的配置信息或者授权是否过期！", path);
                    }
                }
            }

            
        }

        /// <summary>
        /// Fetch job for one shop, run on its own thread with the shop as obj. It raises the
        /// running count, shows the progress views and disables the grid. It then fetches
        /// logistics, main orders and child orders from one minute before LastServiceTime up to the
        /// current time, saves them and moves LastServiceTime forward. Finally it lowers the count
        /// and restores the grid. Paid, unexpired shops go on to MessageShow for repeated polling,
        /// and any failure marks the shop's row with the error status.
        /// </summary>
        private void GetData(Object obj)
        {
            
            // This runs on a worker thread: the page's own controls are changed on the window's
            // thread (Invoke); load and load.child pass their changes there themselves.
            load.Isruning = true;
            // The count is raised before any work, so a parallel thread that finishes first cannot
            // see zero and hide the shared views while this run is still working.
            Interlocked.Increment(ref AuTotal);
            Invoke(new Action(delegate { listBox1.Show(); }));

            load.Show();
            load.child.Show(); 
            String path = System.Windows.Forms.Application.StartupPath;
            bool result = true;
            // Spinner on and grid disabled, so no further clicks reach the grid while this fetch
            // runs.
            Invoke(new Action(delegate
            {
                Press.IsRunning = true;
                Press.Visible = true;
                dataGridViewX1.Enabled = false;
            }));
            Model.ShopInfo sp = obj as Model.ShopInfo;
            String key = sp.appkey;
            String secret = sp.app_secret;
            String session = sp.sessionkey;
            long siteid = sp.shopid;
            try
            {
                // Goods and SKUs load on a separate thread alongside the order fetch; this method
                // neither waits for that thread nor sees its result.
                if (sp.GradGoods == 1)
                {
                    Thread tar = new Thread(new ParameterizedThreadStart(InitGoods));
                    tar.IsBackground = true;
                    tar.Start(sp);
                }
                bool IsYesOrNo = true;
               
                if (IsYesOrNo)
                {
                    LogicTable logic = new LogicTable();
                    BLL.LogicStore store = new BLL.LogicStore();
                    DateTime SysTime = new ShopInfo.WebService().GetTime();
                    bool flag = true;
                    if (IsYesOrNo)
                    {

                        NowTime nowtime = new BLL.NowTime();

                        // Starting one minute before the last saved end makes each window overlap
                        // slightly with the previous one.
                        DateTime startTime = sp.LastServiceTime.AddMinutes(-1);
                        DateTime endTime = SysTime;
                        TimeSpan ts = SysTime - startTime;
                        // A gap of more than ten days is split in two. GetHisMainData covers the
                        // older part up to ten days before now, and the incremental calls below
                        // cover only the last ten days. E.g. a LastServiceTime 25 days ago gives a
                        // history run from 25 days ago (minus a minute) to 10 days ago, then an
                        // incremental run from 10 days ago to now. If the history run fails,
                        // nothing more is fetched.
                        if (ts.TotalDays > 10)
                        {
                            if (GetHisMainData(sp, startTime, endTime.AddDays(-10)))
                            {
                                startTime = endTime.AddDays(-10);
                            }
                            else
                            {
                                result = false;
                                flag = false;
                                ShopInfo.WriteLogs.WriteLog(sp.shopname, "获取10天前的历史数据失败！", path);
                            }
                        }
                        if (flag)
                        {
                            List<Logistics> list = new List<Logistics>();

                            load.child.InsertData("正在为店铺" + sp.shopname + "获取物流信息！");
                            // The "yes" and "no" calls fill the same list, and &= requires both to
                            // succeed.
                            flag = logic.SetLogicInformation(key, secret, session, startTime, endTime, siteid, list,"yes");
                            flag &= logic.SetLogicInformation(key, secret, session, startTime, endTime, siteid, list,"no");
                            if (flag)
                            {
                                // Logistics are written before the order fetches, so they are kept
                                // even if a later step fails.
                                store.SetLogicInformation(list, sp.TradeConnection);
                                HisMainTable hismainlogic = new HisMainTable();
                                BLL.HisMainIncrementalTable hismain = new HisMainIncrementalTable();
                                List<Trade> tradelist = new List<Trade>();
                                
                                load.child.InsertData("正在为店铺" + sp.shopname + "获取增量主订单信息！");
                                flag = hismain.GetNewHisMainIncrementalList(key, secret, session, startTime, endTime, siteid, tradelist, sp.TradeConnection);
                                if (flag)
                                {
                                    BLL.HisChildStore childstore = new HisChildStore();
                                    BLL.HisChildIncrementalTable hischildincrement = new HisChildIncrementalTable();
                                    List<TradeDetail> tradedetaillist = new List<TradeDetail>();
                                    load.child.InsertData("正在为店铺" + sp.shopname + "获取增量子订单信息！");
                                    flag = hischildincrement.GetNewHisChildIncrementalList(key, secret, session, startTime, endTime, siteid, tradedetaillist, sp.TradeConnection);
                                    // Main and child lists are written together, and only after
                                    // both incremental fetches succeed.
                                    if (flag)
                                    {
                                        hismainlogic.UpdateTradLists(tradelist, sp.TradeConnection,sp.SellerFlag);
                                        childstore.UpdateChildList(tradedetaillist, sp.TradeConnection);

                                        // Only a paid plan whose ServiceEndTime is after SysTime
                                        // goes on to polling in MessageShow; otherwise the run
                                        // just reports that it is done.
                                        if (sp.ServiceMeal > 0)
                                        {
                                            if (sp.ServiceEndTime > SysTime)
                                            {
                                                load.child.InsertData("店铺" + sp.shopname + "已信息获取完成，已进入后台监听状态！");
                                                Thread t1 = new Thread(new ParameterizedThreadStart(MessageShow));
                                                t1.IsBackground = true;
                                                t1.Start(sp);
                                            }
                                            else
                                            {
                                                load.child.InsertData("店铺" + sp.shopname + "已获取数据完成完成！");
                                            }

                                        }
                                        else
                                        {
                                                load.child.InsertData("店铺" + sp.shopname + "已获取数据完成完成！");
                                        }
                                        // The new end time is saved to storage and to the cached
                                        // shop entry, so the next GetData or MessageShow pass
                                        // starts from it. On any failure above, LastServiceTime
                                        // stays as it was and the same window is fetched again
                                        // next time.
                                        UserInfoDemo userinfodemo = new UserInfoDemo();
                                        userinfodemo.UpdateLastServiceTime(siteid, endTime);
                                        for (int i = 0; i < ShopInfoList.shop.Count; i++)
                                        {
                                            if (ShopInfoList.shop[i].shopid == siteid)
                                            {
                                                ShopInfoList.shop[i].LastServiceTime = endTime;
                                                break;
                                            }
                                        }

                                    }
                                    else
                                    {
                                        result = false;
                                        ShopInfo.WriteLogs.WriteLog(sp.shopname, "获取增量主订单失败，请检查您的配置信息或者授权是否过期！", path);
                                    }
                                }
                                else
                                {
                                    result = false;
                                    ShopInfo.WriteLogs.WriteLog(sp.shopname, "获取增量主子订单失败，请检查您的配置信息或者授权是否过期！", path);
                                }
                            }
                            else
                            {
                                result = false;
                                ShopInfo.WriteLogs.WriteLog(sp.shopname, "获取物流信息失败，请检查您的配置信息或者授权是否过期！", path);
                            }
                        }
                        else
                        {
                            result = false;
                            ShopInfo.WriteLogs.WriteLog(sp.shopname, "获取前十天订单信息失败！", path);
                        }


                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported through ErrorMessage with the shop id and written to the
                // shop's log file.
                ErrorMessage.PutErrorMessage(ex.Message.ToString() , "为店铺" + sp.shopname + "启动时抓取数据失败！", sp.shopid);
                ShopInfo.WriteLogs.WriteLog(sp.shopname, ex.Message.ToString(), path);
                result = false;
            }
            // Only the thread that lowers the count to zero empties and hides the progress list
            // and hides the loading window; other threads leave them for the fetches still
            // running.
            if (Interlocked.Decrement(ref AuTotal) == 0)
            {
                load.Isruning = false;
                Invoke(new Action(delegate
                {
                    listBox1.Items.Clear();
                    listBox1.Hide();
                }));
                load.Hide();
                load.child.Hide();
            }
            // Runs for every finishing thread: stops the spinner, re-enables the grid and, on
            // failure, turns the shop's running or fetch status into the error status.
            Invoke(new Action(delegate
            {
                Press.IsRunning = false;
                Press.Hide();
                dataGridViewX1.Enabled = true;
                Press.ProgressTextVisible = false;
                dataGridViewX1.ClearSelection();
                if (!result)
                {
                    SetDataGridViewImageError(siteid);
                }
            }));
            
        }


        /// <summary>
        /// Polling loop for one paid shop, started by GetData after a successful fetch. Every five
        /// minutes it fetches logistics, main orders and child orders from one minute before
        /// LastServiceTime up to now, saves them and moves LastServiceTime to the window's end. The
        /// loop ends only when a step fails or throws; the row is then switched to the error status
        /// on the window's thread.
        /// </summary>
        private void MessageShow(Object obj)
        {
            // result marks failure here: it becomes true whenever the loop stops.
            bool result = false;
            Model.ShopInfo sp = obj as Model.ShopInfo;
            try
            {
                string path = System.Windows.Forms.Application.StartupPath;
                String key = sp.appkey;
                String secret = sp.app_secret;
                String session = sp.sessionkey;
                long siteid = sp.shopid;

                try
                {
                    while (true)
                    {
                        BLL.NowTime nowtime = new BLL.NowTime();
                        DateTime SysTime = new ShopInfo.WebService().GetTime();
                        // For the callers shown, sp is the same object that ShopInfoList.shop
                        // holds, so the update at the end of a pass is visible here and the next
                        // window starts where this one ended; e.g. a pass ending at 10:05 makes
                        // the next one start at 10:04.
                        DateTime startTime = sp.LastServiceTime.AddMinutes(-1);
                        DateTime endTime = SysTime;

                        LogicTable logic = new LogicTable();
                        BLL.LogicStore store = new BLL.LogicStore();
                        List<Logistics> list = new List<Logistics>();

                        // Same "yes"/"no" pair as in GetData; both calls must succeed before
                        // anything is stored.
                        bool flag = logic.SetLogicInformation(key, secret, session, startTime, endTime, siteid, list,"yes");
                        flag &= logic.SetLogicInformation(key, secret, session, startTime, endTime, siteid, list,"no");
                        if (flag)
                        {
                            store.SetLogicInformation(list, sp.TradeConnection);
                            HisMainTable hismainlogic = new HisMainTable();
                            BLL.HisMainIncrementalTable hismain = new HisMainIncrementalTable();
                            List<Trade> tradelist = new List<Trade>();
                            flag = hismain.GetNewHisMainIncrementalList(key, secret, session, startTime, endTime, siteid, tradelist, sp.TradeConnection);
                            if (flag)
                            {
                                BLL.HisChildStore childstore = new HisChildStore();
                                BLL.HisChildIncrementalTable hischildincrement = new HisChildIncrementalTable();
                                List<TradeDetail> tradedetaillist = new List<TradeDetail>();
                                flag = hischildincrement.GetNewHisChildIncrementalList(key, secret, session, startTime, endTime, siteid, tradedetaillist, sp.TradeConnection);
                                if (flag)
                                {
                                    hismainlogic.UpdateTradLists(tradelist, sp.TradeConnection,sp.SellerFlag);
                                    childstore.UpdateChildList(tradedetaillist, sp.TradeConnection);

                                    UserInfoDemo userinfodemo = new UserInfoDemo();
                                    userinfodemo.UpdateLastServiceTime(siteid, endTime);
                                    for (int i = 0; i < ShopInfoList.shop.Count; i++)
                                    {
                                        if (ShopInfoList.shop[i].shopid == siteid)
                                        {
                                            ShopInfoList.shop[i].LastServiceTime = endTime;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    result = true;
                                    ShopInfo.WriteLogs.WriteLog(sp.shopname, "获取物流信息失败，请检查您的配置信息或者授权是否过期！", path);
                                    break;
                                }
                            }
                            else
                            {
                                result = true;
                                ShopInfo.WriteLogs.WriteLog(sp.shopname, "获取增量主订单失败，请检查您的配置信息或者授权是否过期！", path);
                                break;
                            }
                        }
                        else
                        {
                            result = true;
                            ShopInfo.WriteLogs.WriteLog(sp.shopname, "获取增量子订单失败，请检查您的配置信息或者授权是否过期！", path);
                            break;
                        }




                        // 5 * 60 * 1000 ms is a five-minute pause between passes; the thread is a
                        // background thread, so the sleep does not keep the process alive.
                        System.Threading.Thread.Sleep(5 * 60 * 1000);
                    }
                }
                catch (Exception ex)
                {
                    result = true;
                    ShopInfo.WriteLogs.WriteLog(sp.shopname, ex.Message.ToString(), path);
                }
            }
            catch (Exception ex)
            {
                result = true;
                ErrorMessage.PutErrorMessage(ex.Message.ToString(), "自动监听抓取失败，请检查您的授权或者配置信息！" , sp.shopid);
            }
            // Reached only after the loop has stopped; the grid change goes through Invoke because
            // this runs on a worker thread.
            Invoke(new Action(delegate
            {
                dataGridViewX1.ClearSelection();
                if (result)
                {
                    SetDataGridViewImageError(sp.shopid);
                }
            }));
        }

        

        /// <summary>
        /// Pulls the tid value out of flat JSON-like text. Quotes are removed, the text is split on
        /// commas, and the first piece containing "tid" loses its "tid:" prefix. E.g.
        /// "tid":5,"status":"a" becomes tid:5,status:a and returns "5". Matching uses Contains, so
        /// the first piece with tid anywhere in it is taken; no match returns null.
        /// </summary>
        private String GetTid(String content)
        {
            content = content.Replace("\"", "");
            string[] texts = content.Split(',');
            foreach (String str in texts)
            {
                if (str.Contains("tid"))
                {
                    String values = str.Replace("tid:", "");
                    return values;
                }
            }
            return null;
        }

        /// <summary>
        /// Fetches one trade again by id: first its main record, then its child records. Both are
        /// written, and the shop's stored LastServiceTime is set to time, only when both fetches
        /// succeed. tid must be a numeric string; long.Parse throws otherwise, and also on null.
        /// </summary>
        private void UpdateTradInfo(String tid,Model.ShopInfo info,DateTime time)
        {
            HisMainTable hismain = new HisMainTable();
            HisMainIncrementalTable hisincrementtable = new HisMainIncrementalTable();
            List<Trade> tradelist = new List<Trade>();
            long tids = long.Parse(tid);
            if (hisincrementtable.GetHisMainSingleIncremental(tradelist, info.appkey, info.app_secret, info.sessionkey, info.shopid, tids, info.TradeConnection))
            {
                List<TradeDetail> listdetail = new List<TradeDetail>();
                HisChildIncrementalTable hischildtable = new HisChildIncrementalTable();
                HisChildStore hischildstore = new HisChildStore();
                if (hischildtable.GetHisChildSingleIncrementalList(listdetail, info.appkey,  info.app_secret,  info.sessionkey, info.shopid, tids, info.TradeConnection))
                {
                    hismain.SetHisMainInformation(tradelist, info.TradeConnection,info.SellerFlag);
                    hischildstore.SetHisChildInformation(listdetail, info.TradeConnection);
                    UserInfoDemo userinfodemo = new UserInfoDemo();
                    userinfodemo.UpdateLastServiceTime(info.shopid, time);
                }
            }
        }

        /// <summary>
        /// Fetches logistics for one trade id and stores them; LastServiceTime is updated only when
        /// the store call reports success. tid follows the same parsing rule as in UpdateTradInfo.
        /// </summary>
        private void UpdateLogicInfo(String tid, Model.ShopInfo info, DateTime time)
        {
            LogicStore logicstore = new LogicStore();
            LogicTable logictable = new LogicTable();
            List<Logistics> list = new List<Logistics>();
            long tids = long.Parse(tid);
            if (logictable.GetLogicSingleInfo(list, info.appkey, info.app_secret, info.sessionkey, info.shopid, tids))
            {
                bool result = logicstore.SetLogicInformation(list, info.TradeConnection);
                if (result)
                {
                    UserInfoDemo userinfodemo = new UserInfoDemo();
                    userinfodemo.UpdateLastServiceTime(info.shopid, time);
                }
            }
        }

        /// <summary>
        /// Same extraction as GetTid, for the num_iid key.
        /// </summary>
        private String GetNum_iid(String content)
        {
            content = content.Replace("\"", "");
            string[] texts = content.Split(',');
            foreach (String str in texts)
            {
                if (str.Contains("num_iid"))
                {
                    String values = str.Replace("num_iid:", "");
                    return values;
                }
            }
            return null;
        }


        /// <summary>
        /// Same extraction as GetTid, for the sku_id key.
        /// </summary>
        private String GetSku_id(String content)
        {
            content = content.Replace("\"", "");
            string[] texts = content.Split(',');
            foreach (String str in texts)
            {
                if (str.Contains("sku_id"))
                {
                    String values = str.Replace("sku_id:", "");
                    return values;
                }
            }
            return null;
        }
        /// <summary>
        /// 设置提示框
        /// </summary>
        /// <param name="shopid"></param>
        public void SetDataGridViewImage(long shopid)
        {
            // Rebuilds the status of the row for shopid after authorisation. Only rows whose
            // Column5 value is exactly the not-authorised, unconfigured or error status for this
            // id are changed. A paid shop whose ServiceEndTime is ahead becomes running and gets a
            // GetData thread; any other shop gets the manual fetch status. A null cell value
            // throws, which stops the scan and is logged under the shop id.
            try
            {
                 DateTime time = new ShopInfo.WebService().GetTime();
                 for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
                {
                    if(dataGridViewX1.Rows[i].Cells["Column5"].Value.ToString().Equals("未授权,"+shopid) || 
                        dataGridViewX1.Rows[i].Cells["Column5"].Value.ToString().Equals("未配置," + shopid) || 
                        dataGridViewX1.Rows[i].Cells["Column5"].Value.ToString().Equals("异常," + shopid))
                    {
                        foreach (Model.ShopInfo info in ShopInfoList.shop)
                        {
                            if (info.shopid == shopid)
                            {
                                if (info.ServiceMeal > 0)
                                {
                                    if (info.ServiceEndTime>time)
                                    {
                                        dataGridViewX1.Rows[i].Cells["Column5"].Value = "运行中," + shopid;
                                        Thread t = new Thread(new ParameterizedThreadStart(GetData));
                                        t.IsBackground = true;
                                        t.Start(info);
                                        // Leaving the shop loop here skips the fallback assignment
                                        // below, so the running status stays in place.
                                        break;
                                    }
                                }
                                dataGridViewX1.Rows[i].Cells["Column5"].Value = "抓取," + shopid;
                                break;
                            }
                        }
                    }
                }
               
            }
            catch (Exception ex)
            {
                String path = System.Windows.Forms.Application.StartupPath;
                ShopInfo.WriteLogs.WriteLog(shopid.ToString(), ex.Message, path);
            }
        }
        /// <summary>
        /// 设置提示框
        /// </summary>
        /// <param name="shopid"></param>
        public void SetDataGridViewImageFromSetting(long shopid)
        {
            // Works like SetDataGridViewImage but matches only the unconfigured and error
            // statuses. Before starting GetData it empties and hides the loading window and sets
            // Isruning, so the new fetch begins with an empty message list.
            try
            {
                DateTime time = new ShopInfo.WebService().GetTime();
                for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
                {
                    if (dataGridViewX1.Rows[i].Cells["Column5"].Value.ToString().Equals("未配置," + shopid) || 
                        dataGridViewX1.Rows[i].Cells["Column5"].Value.ToString().Equals("异常," + shopid))
                    {
                        foreach (Model.ShopInfo info in ShopInfoList.shop)
                        {
                            if (info.shopid == shopid)
                            {
                                if (info.ServiceMeal > 0)
                                {
                                    if (info.ServiceEndTime>time)
                                    {
                                        load.child.DeleteAllItem();
                                        load.Isruning = true;
                                        load.Hide();
                                        load.child.Hide();
                                        dataGridViewX1.Rows[i].Cells["Column5"].Value = "运行中," + shopid;
                                        Thread t = new Thread(new ParameterizedThreadStart(GetData));
                                        t.IsBackground = true;
                                        t.Start(info);
                                        break;
                                    }
                                }
                                dataGridViewX1.Rows[i].Cells["Column5"].Value = "抓取," + shopid;
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                String path = System.Windows.Forms.Application.StartupPath;
                ShopInfo.WriteLogs.WriteLog(shopid.ToString(), ex.Message, path);
            }
        }



        /// <summary>
        /// 设置提示框
        /// </summary>
        /// <param name="shopid"></param>
        public void SetDataGridViewImageDemo(long shopid)
        {
            // Used for a click on the error status. Matches the same three statuses as
            // SetDataGridViewImage but starts a GetData thread in both outcomes: a paid active
            // shop gets the running status, any other shop the manual fetch status, and either way
            // the shop is fetched once now.
            try
            {
                DateTime time = new ShopInfo.WebService().GetTime();
                for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
                {
                    if (dataGridViewX1.Rows[i].Cells["Column5"].Value.ToString().Equals("未授权," + shopid)
                        || dataGridViewX1.Rows[i].Cells["Column5"].Value.ToString().Equals("未配置," + shopid) || dataGridViewX1.Rows[i].Cells["Column5"].Value.ToString().Equals("异常," + shopid))
                    {
                        foreach (Model.ShopInfo info in ShopInfoList.shop)
                        {
                            if (info.shopid == shopid)
                            {
                                if (info.ServiceMeal > 0)
                                {
                                    if (info.ServiceEndTime > time)
                                    {
                                        dataGridViewX1.Rows[i].Cells["Column5"].Value = "运行中," + shopid;
                                        Thread t = new Thread(new ParameterizedThreadStart(GetData));
                                        t.IsBackground = true;
                                        t.Start(info);
                                        break;
                                    }
                                }
                                dataGridViewX1.Rows[i].Cells["Column5"].Value = "抓取," + shopid;
                                Thread t1 = new Thread(new ParameterizedThreadStart(GetData));
                                t1.IsBackground = true;
                                t1.Start(info);
                                break;

                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                String path = System.Windows.Forms.Application.StartupPath;
                ShopInfo.WriteLogs.WriteLog(shopid.ToString(), ex.Message, path);
            }
        }

        /// <summary>
        /// 设置提示框
        /// </summary>
        /// <param name="shopid"></param>
        public void SetDataGridViewImageError(long shopid)
        {
            // Gives the error status to the first row whose Column5 value is the running or fetch
            // status for shopid; a row in any other status stays as it is. Workers call this
            // through Invoke.
            try
            {
                for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
                {
                    if(dataGridViewX1.Rows[i].Cells["Column5"].Value.ToString().Equals("运行中," +shopid) || dataGridViewX1.Rows[i].Cells["Column5"].Value.ToString().Equals("抓取,"+shopid))
                    { 
                        dataGridViewX1.Rows[i].Cells["Column5"].Value = "异常," + shopid;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                String path = System.Windows.Forms.Application.StartupPath;
                ShopInfo.WriteLogs.WriteLog(shopid.ToString(), ex.Message, path);
            }
        }

        /// <summary>
        /// Empty handlers that InitializeComponent wires to grid events; removing one also means
        /// removing its event line there.
        /// </summary>
        private void dataGridViewX1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {  
           
        }

        private void dataGridViewX1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the page built by GetUrl with Is_ShopList 0, so the account part carries -1 and
        /// the ServerId of the shop whose id is 101, or that of a blank ShopInfo when no shop has
        /// that id.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            String url = GetUrl(101, "/user/addshop.html",0);
            Process.Start(url);
            this.Focus();
        }

        private void dataGridViewX1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
          
        }

        private void dataGridViewX1_Click(object sender, EventArgs e)
        {
          
        }

        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Creates a second, local Loading window at a fixed position. The local variable hides the
        /// load field, so this window is separate from the one GetData uses.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            Loading load = new Loading();
                    load.Owner = this;
                    load.StartPosition = FormStartPosition.Manual;
                    load.Location = new Point(319, 255);
                    load.Show();
        }
    }
}

/*
 * Lets the user replace or reset the background image of one express company's print layout. A
 * chosen picture is copied into the shop's PostImage folder, its file name is stored, and the
 * image is handed to the owning PostPrint. Reset stores an empty name and calls SetDefault.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BrareZo.ShopInfo;
using Paway.Windows.Forms;

namespace BrareZo.Tool.Logic
{
    /// <summary>
    /// 更换底图：选一张图片复制到 PostImage/&lt;shopid&gt;/，把文件名存为该快递公司的底图（Flag=4 BackImageUrl），
    /// 或恢复内置底图（存空名）；随后 PostPrint.SetBackImage / SetDefault 刷新当前面单
    /// </summary>
    public class ChangeReproduction : QQForm
    {
        private readonly Model.ShopInfo shop;
        private readonly string postCompany;
        private readonly PostPrint owner;
        /// <summary>
        /// 选图对话框，测试可预先指定文件
        /// </summary>
        public OpenFileDialog openFileDialog1 = new OpenFileDialog();

        public ChangeReproduction(Model.ShopInfo shop, string postCompany, PostPrint owner)
        {
            this.shop = shop;
            this.postCompany = postCompany;
            this.owner = owner;
            openFileDialog1.Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp;*.gif";

            Text = "更换底图";
            ClientSize = new Size(320, 140);
            Padding = new Padding(3, 26, 3, 3);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Controls.Add(new Label { Text = "快递公司：" + postCompany, Location = new Point(20, 45), AutoSize = true });
            Button choose = new Button { Text = "选择图片", Name = "button1", Location = new Point(20, 90), Size = new Size(85, 28) };
            Button restore = new Button { Text = "恢复默认", Name = "button2", Location = new Point(117, 90), Size = new Size(85, 28) };
            Button cancel = new Button { Text = "取消", Location = new Point(214, 90), Size = new Size(85, 28) };
            choose.Click += button1_Click;
            restore.Click += button2_Click;
            cancel.Click += (s, e) => Close();
            Controls.Add(choose);
            Controls.Add(restore);
            Controls.Add(cancel);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                // Images are kept per shop under the program folder and only the file name is
                // stored, so a file of the same name is overwritten.
                string dir = Path.Combine(Application.StartupPath, "PostImage", shop.shopid.ToString());
                Directory.CreateDirectory(dir);
                string name = Path.GetFileName(openFileDialog1.FileName);
                string target = Path.Combine(dir, name);
                // Skips the copy when the chosen file already is the target, since copying a file
                // onto itself throws.
                if (!string.Equals(Path.GetFullPath(openFileDialog1.FileName), Path.GetFullPath(target)))
                    File.Copy(openFileDialog1.FileName, target, true);
                Image im;
                // Copying into a new Bitmap lets the stream close without the image depending on
                // it, so the file is not left locked.
                using (FileStream fs = File.OpenRead(target))
                    im = new Bitmap(Image.FromStream(fs));
                // Stored only after the image has loaded, so a file that is not a readable picture
                // leaves the stored name unchanged and the dialog open.
                Store(name);
                owner.SetBackImage(im);
                Close();
            }
            catch (Exception)
            {
                Msg.Show("底图更换失败！");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Store("");
            owner.SetDefault();
            Close();
        }

        private void Store(string imageName)
        {
            // With PrintAll 0, the name is saved for this shop only; otherwise it goes to the
            // user's shared layout, which applies to all his shops.
            if (ShopInfoList.PrintAll == 0)
                new BLL.GetShoplist().UpdateImage_all(shop.shopid, postCompany, imageName);
            else
                new BLL.ShareInfo().Update_ImageUrl(ShopInfoList.userid, postCompany, imageName);
        }
    }
}

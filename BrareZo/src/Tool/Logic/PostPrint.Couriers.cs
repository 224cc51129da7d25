/*
 * Builds and maintains the per-courier print templates on the PostPrint form. Each tab page holds
 * a Panel named panel1, panel2 and so on. Its text boxes come either from one of ten hard-coded
 * layouts or from the control_list entries being edited. Saving a template moves the edited
 * controls back into the selected tab's panel and calls InitPanel with a server time; choosing
 * couriers stores the chosen names, blanks every tab, reloads data and offsets, and reselects a
 * tab. Print offsets are a "top,left" string per courier, kept both in the store picked by
 * ShopInfoList.PrintAll and in the in-memory offset list, and the nudge buttons update both.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Linq;
using BLL;
using Model;
using Paway.Windows.Forms;
using BrareZo.ShopInfo;

namespace BrareZo.Tool.Logic
{
    public partial class PostPrint : QQForm
    {
        #region 初始化Panel

        /// <summary>
        /// Creates ten new TextBoxXP controls and, when index is 0 through 9, gives them one of ten
        /// fixed layouts: position, size, Name, TabIndex and, for address boxes, Multiline. It then
        /// adds all ten to pan. The ifs test distinct values, so at most one layout applies. Any
        /// other index still adds ten boxes, but with default position and size and no Name set.
        /// Nothing is removed from pan first, so calling this twice on one panel leaves twenty
        /// boxes there.
        /// </summary>
        private void InsertAll(Panel pan, int index)
        {
            // The variable a box is held in does not fix its role; the Name assigned in each
            // layout does. Layout 1 maps variables to Names differently from every other layout,
            // so only the Name tells the boxes apart once they are in the panel.
            TextBoxXP txtAddress0 = new TextBoxXP();
            TextBoxXP txtRecivePhone0 = new TextBoxXP();
            TextBoxXP txtReciveAddress0 = new TextBoxXP();
            TextBoxXP txtReciveNick0 = new TextBoxXP();
            TextBoxXP txtReciveCity0 = new TextBoxXP();
            TextBoxXP txtReciveName0 = new TextBoxXP();
            TextBoxXP txtsendtime0 = new TextBoxXP();
            // In every layout except 1, txtcsendtime0 carries the BuyerName field and txtsendtime0
            // carries NowDate. In layout 1 they carry NowDate1 and ReciveName1 instead.
            TextBoxXP txtcsendtime0 = new TextBoxXP();
            TextBoxXP txtsendphone0 = new TextBoxXP();
            TextBoxXP txtNick0 = new TextBoxXP();
            // Layout 0 is the only one whose Names have no numeric suffix; layouts 1 to 9 append
            // the index, as in BuyerAdress versus BuyerAdress2. Tab order here runs 0, 2, 3 … 10,
            // and no box gets TabIndex 1.
            if (index == 0)
            {
                // The Buyer boxes sit in a left column at x 81 to 127 and the Recive boxes in a
                // right column from x 434. NowDate is lowest at y 392. The two multiline address
                // boxes are 49 and 46 high, against 25 for the single-line boxes.
                txtAddress0.Location = new System.Drawing.Point(81, 178);
                txtAddress0.Multiline = true;
                txtAddress0.Name = "BuyerAdress";
                txtAddress0.Size = new System.Drawing.Size(311, 49);
                txtAddress0.TabIndex = 10;


                txtRecivePhone0.Location = new System.Drawing.Point(476, 234);
                txtRecivePhone0.Name = "RecivePhone";
                txtRecivePhone0.Size = new System.Drawing.Size(227, 25);
                txtRecivePhone0.TabIndex = 9;

                txtReciveAddress0.Location = new System.Drawing.Point(434, 178);
                txtReciveAddress0.Multiline = true;
                txtReciveAddress0.Name = "ReciveAdress";
                txtReciveAddress0.Size = new System.Drawing.Size(312, 46);
                txtReciveAddress0.TabIndex = 8;


                txtReciveNick0.Location = new System.Drawing.Point(476, 131);
                txtReciveNick0.Name = "ReciveNick";
                txtReciveNick0.Size = new System.Drawing.Size(147, 25);
                txtReciveNick0.TabIndex = 7;

                txtReciveCity0.Location = new System.Drawing.Point(660, 95);
                txtReciveCity0.Name = "ReciveCity";
                txtReciveCity0.Size = new System.Drawing.Size(97, 25);
                txtReciveCity0.TabIndex = 6;


                txtReciveName0.Location = new System.Drawing.Point(476, 95);
                txtReciveName0.Name = "ReciveName";
                txtReciveName0.Size = new System.Drawing.Size(114, 25);
                txtReciveName0.TabIndex = 5;

                txtsendtime0.Location = new System.Drawing.Point(105, 392);
                txtsendtime0.Name = "NowDate";
                txtsendtime0.Size = new System.Drawing.Size(123, 25);
                txtsendtime0.TabIndex = 4;

                txtcsendtime0.Location = new System.Drawing.Point(124, 365);
                txtcsendtime0.Name = "BuyerName";
                txtcsendtime0.Size = new System.Drawing.Size(104, 25);
                txtcsendtime0.TabIndex = 3;

                txtsendphone0.Location = new System.Drawing.Point(127, 234);
                txtsendphone0.Name = "BuyerPhone";
                txtsendphone0.Size = new System.Drawing.Size(253, 25);
                txtsendphone0.TabIndex = 2;

                txtNick0.Location = new System.Drawing.Point(127, 95);
                txtNick0.Name = "BuyNickName";
                txtNick0.Size = new System.Drawing.Size(112, 25);
                txtNick0.TabIndex = 0;

            }

            // Layout 1 reassigns roles among the variables. txtAddress0 becomes BuyerName1 with
            // the highest TabIndex, 11. The multiline address boxes are txtRecivePhone0
            // (BuyerAdress1) and txtReciveNick0 (ReciveAdress1). Tab order counts down from 11 to
            // 0, and values 1 and 3 are not used.
            if(index == 1)
            {

                txtAddress0.Location = new System.Drawing.Point(426, 279);
                txtAddress0.Name = "BuyerName1";
                txtAddress0.Size = new System.Drawing.Size(104, 25);
                txtAddress0.TabIndex = 11;


                txtRecivePhone0.Location = new System.Drawing.Point(84, 144);
                // Multiline is set on this variable here because in layout 1 it carries
                // BuyerAdress1, not a phone field.
                txtRecivePhone0.Multiline = true;
                txtRecivePhone0.Name = "BuyerAdress1";
                txtRecivePhone0.Size = new System.Drawing.Size(256, 49);
                txtRecivePhone0.TabIndex = 10;

                txtReciveAddress0.Location = new System.Drawing.Point(593, 199);
                txtReciveAddress0.Name = "RecivePhone1";
                txtReciveAddress0.Size = new System.Drawing.Size(129, 25);
                txtReciveAddress0.TabIndex = 9;


                txtReciveNick0.Location = new System.Drawing.Point(426, 126);
                // This box holds ReciveAdress1 in layout 1, so it is the one made multiline and 67
                // high.
                txtReciveNick0.Multiline = true;
                txtReciveNick0.Name = "ReciveAdress1";
                txtReciveNick0.Size = new System.Drawing.Size(302, 67);
                txtReciveNick0.TabIndex = 8;

                txtReciveCity0.Location = new System.Drawing.Point(426, 199);
                txtReciveCity0.Name = "ReciveNick1";
                txtReciveCity0.Size = new System.Drawing.Size(110, 25);
                txtReciveCity0.TabIndex = 7;


                txtReciveName0.Location = new System.Drawing.Point(593, 95);
                txtReciveName0.Name = "ReciveCity1";
                txtReciveName0.Size = new System.Drawing.Size(97, 25);
                txtReciveName0.TabIndex = 6;

                txtsendtime0.Location = new System.Drawing.Point(447, 95);
                txtsendtime0.Name = "ReciveName1";
                txtsendtime0.Size = new System.Drawing.Size(114, 25);
                txtsendtime0.TabIndex = 5;

                txtcsendtime0.Location = new System.Drawing.Point(191, 342);
                txtcsendtime0.Name = "NowDate1";
                txtcsendtime0.Size = new System.Drawing.Size(123, 25);
                txtcsendtime0.TabIndex = 4;


                txtsendphone0.Location = new System.Drawing.Point(243, 199);
                txtsendphone0.Name = "BuyerPhone1";
                txtsendphone0.Size = new System.Drawing.Size(126, 25);
                txtsendphone0.TabIndex = 2;

                // BuyNickName1 has exactly the same position and size as layout 0's BuyNickName;
                // only the Name differs.
                txtNick0.Location = new System.Drawing.Point(127, 95);
                txtNick0.Name = "BuyNickName1";
                txtNick0.Size = new System.Drawing.Size(112, 25);
                txtNick0.TabIndex = 0;

            }

            // From layout 2 on, every layout maps variables to Names exactly as layout 0 does,
            // with the index appended. Only the geometry changes, plus border styling in layouts 8
            // and 9.
            if (index == 2)
            {

                txtAddress0.Location = new System.Drawing.Point(101, 156);
                txtAddress0.Multiline = true;
                txtAddress0.Name = "BuyerAdress2";
                txtAddress0.Size = new System.Drawing.Size(285, 49);
                txtAddress0.TabIndex = 10;


                txtRecivePhone0.Location = new System.Drawing.Point(502, 213);
                txtRecivePhone0.Name = "RecivePhone2";
                txtRecivePhone0.Size = new System.Drawing.Size(227, 25);
                txtRecivePhone0.TabIndex = 9;

                txtReciveAddress0.Location = new System.Drawing.Point(456, 161);
                txtReciveAddress0.Multiline = true;
                txtReciveAddress0.Name = "ReciveAdress2";
                txtReciveAddress0.Size = new System.Drawing.Size(295, 46);
                txtReciveAddress0.TabIndex = 8;


                txtReciveNick0.Location = new System.Drawing.Point(476, 130);
                txtReciveNick0.Name = "ReciveNick2";
                txtReciveNick0.Size = new System.Drawing.Size(147, 25);
                txtReciveNick0.TabIndex = 7;

                txtReciveCity0.Location = new System.Drawing.Point(665, 48);
                txtReciveCity0.Name = "ReciveCity2";
                txtReciveCity0.Size = new System.Drawing.Size(97, 25);
                txtReciveCity0.TabIndex = 6;


                txtReciveName0.Location = new System.Drawing.Point(476, 99);
                txtReciveName0.Name = "ReciveName2";
                txtReciveName0.Size = new System.Drawing.Size(114, 25);
                txtReciveName0.TabIndex = 5;

                txtsendtime0.Location = new System.Drawing.Point(101, 381);
                txtsendtime0.Name = "NowDate2";
                txtsendtime0.Size = new System.Drawing.Size(123, 25);
                txtsendtime0.TabIndex = 4;

                txtcsendtime0.Location = new System.Drawing.Point(132, 350);
                txtcsendtime0.Name = "BuyerName2";
                txtcsendtime0.Size = new System.Drawing.Size(104, 25);
                txtcsendtime0.TabIndex = 3;

                txtsendphone0.Location = new System.Drawing.Point(152, 221);
                txtsendphone0.Name = "BuyerPhone2";
                txtsendphone0.Size = new System.Drawing.Size(253, 25);
                txtsendphone0.TabIndex = 2;

                txtNick0.Location = new System.Drawing.Point(124, 83);
                txtNick0.Name = "BuyNickName2";
                txtNick0.Size = new System.Drawing.Size(112, 25);
                txtNick0.TabIndex = 0;

            }

            // Layout 3 keeps every size from layout 2 except the width of ReciveAdress3, which is
            // 289 against 295. All positions are shifted.
            if(index ==3)
            {


                txtAddress0.Location = new System.Drawing.Point(111, 166);
                txtAddress0.Multiline = true;
                txtAddress0.Name = "BuyerAdress3";
                txtAddress0.Size = new System.Drawing.Size(285, 49);
                txtAddress0.TabIndex = 10;


                txtRecivePhone0.Location = new System.Drawing.Point(523, 221);
                txtRecivePhone0.Name = "RecivePhone3";
                txtRecivePhone0.Size = new System.Drawing.Size(227, 25);
                txtRecivePhone0.TabIndex = 9;

                txtReciveAddress0.Location = new System.Drawing.Point(487, 161);
                txtReciveAddress0.Multiline = true;
                txtReciveAddress0.Name = "ReciveAdress3";
                txtReciveAddress0.Size = new System.Drawing.Size(289, 46);
                txtReciveAddress0.TabIndex = 8;


                txtReciveNick0.Location = new System.Drawing.Point(502, 130);
                txtReciveNick0.Name = "ReciveNick3";
                txtReciveNick0.Size = new System.Drawing.Size(147, 25);
                txtReciveNick0.TabIndex = 7;

                txtReciveCity0.Location = new System.Drawing.Point(666, 88);
                txtReciveCity0.Name = "ReciveCity3";
                txtReciveCity0.Size = new System.Drawing.Size(97, 25);
                txtReciveCity0.TabIndex = 6;


                txtReciveName0.Location = new System.Drawing.Point(502, 88);
                txtReciveName0.Name = "ReciveName3";
                txtReciveName0.Size = new System.Drawing.Size(114, 25);
                txtReciveName0.TabIndex = 5;

                txtsendtime0.Location = new System.Drawing.Point(111, 370);
                txtsendtime0.Name = "NowDate3";
                txtsendtime0.Size = new System.Drawing.Size(123, 25);
                txtsendtime0.TabIndex = 4;

                txtcsendtime0.Location = new System.Drawing.Point(132, 339);
                txtcsendtime0.Name = "BuyerName3";
                txtcsendtime0.Size = new System.Drawing.Size(104, 25);
                txtcsendtime0.TabIndex = 3;

                txtsendphone0.Location = new System.Drawing.Point(154, 221);
                txtsendphone0.Name = "BuyerPhone3";
                txtsendphone0.Size = new System.Drawing.Size(253, 25);
                txtsendphone0.TabIndex = 2;

                txtNick0.Location = new System.Drawing.Point(132, 88);
                txtNick0.Name = "BuyNickName3";
                txtNick0.Size = new System.Drawing.Size(112, 25);
                txtNick0.TabIndex = 0;

            }
            // Layout 4 keeps every size from layout 0 and changes only positions. Its Recive block
            // starts higher, with ReciveName4 and ReciveCity4 at y 83.
            if (index == 4)
            {
                txtAddress0.Location = new System.Drawing.Point(79, 131);
                txtAddress0.Multiline = true;
                txtAddress0.Name = "BuyerAdress4";
                txtAddress0.Size = new System.Drawing.Size(311, 49);
                txtAddress0.TabIndex = 10;


                txtRecivePhone0.Location = new System.Drawing.Point(476, 208);
                txtRecivePhone0.Name = "RecivePhone4";
                txtRecivePhone0.Size = new System.Drawing.Size(227, 25);
                txtRecivePhone0.TabIndex = 9;

                txtReciveAddress0.Location = new System.Drawing.Point(434, 125);
                txtReciveAddress0.Multiline = true;
                txtReciveAddress0.Name = "ReciveAdress4";
                txtReciveAddress0.Size = new System.Drawing.Size(312, 46);
                txtReciveAddress0.TabIndex = 8;


                txtReciveNick0.Location = new System.Drawing.Point(476, 177);
                txtReciveNick0.Name = "ReciveNick4";
                txtReciveNick0.Size = new System.Drawing.Size(147, 25);
                txtReciveNick0.TabIndex = 7;

                txtReciveCity0.Location = new System.Drawing.Point(649, 83);
                txtReciveCity0.Name = "ReciveCity4";
                txtReciveCity0.Size = new System.Drawing.Size(97, 25);
                txtReciveCity0.TabIndex = 6;


                txtReciveName0.Location = new System.Drawing.Point(490, 83);
                txtReciveName0.Name = "ReciveName4";
                txtReciveName0.Size = new System.Drawing.Size(114, 25);
                txtReciveName0.TabIndex = 5;

                txtsendtime0.Location = new System.Drawing.Point(112, 353);
                txtsendtime0.Name = "NowDate4";
                txtsendtime0.Size = new System.Drawing.Size(123, 25);
                txtsendtime0.TabIndex = 4;

                txtcsendtime0.Location = new System.Drawing.Point(112, 322);
                txtcsendtime0.Name = "BuyerName4";
                txtcsendtime0.Size = new System.Drawing.Size(104, 25);
                txtcsendtime0.TabIndex = 3;

                txtsendphone0.Location = new System.Drawing.Point(126, 186);
                txtsendphone0.Name = "BuyerPhone4";
                txtsendphone0.Size = new System.Drawing.Size(253, 25);
                txtsendphone0.TabIndex = 2;

                txtNick0.Location = new System.Drawing.Point(145, 80);
                txtNick0.Name = "BuyNickName4";
                txtNick0.Size = new System.Drawing.Size(112, 25);
                txtNick0.TabIndex = 0;
            }

            // Layout 5 swaps the sides used by layouts 0 to 4. The Recive boxes move to the left
            // half (x 89 to 277), while NowDate5 and BuyerName5 sit on the right at x 653 and 672.
            // Both address boxes share x 89 and a width of 339, the widest of any layout.
            if (index == 5)
            {


                txtAddress0.Location = new System.Drawing.Point(89, 125);
                txtAddress0.Multiline = true;
                txtAddress0.Name = "BuyerAdress5";
                txtAddress0.Size = new System.Drawing.Size(339, 49);
                txtAddress0.TabIndex = 10;


                txtRecivePhone0.Location = new System.Drawing.Point(277, 196);
                txtRecivePhone0.Name = "RecivePhone5";
                txtRecivePhone0.Size = new System.Drawing.Size(86, 25);
                txtRecivePhone0.TabIndex = 9;

                txtReciveAddress0.Location = new System.Drawing.Point(89, 258);
                txtReciveAddress0.Multiline = true;
                txtReciveAddress0.Name = "ReciveAdress5";
                txtReciveAddress0.Size = new System.Drawing.Size(339, 46);
                txtReciveAddress0.TabIndex = 8;


                txtReciveNick0.Location = new System.Drawing.Point(120, 227);
                txtReciveNick0.Name = "ReciveNick5";
                txtReciveNick0.Size = new System.Drawing.Size(147, 25);
                txtReciveNick0.TabIndex = 7;

                txtReciveCity0.Location = new System.Drawing.Point(120, 310);
                txtReciveCity0.Name = "ReciveCity5";
                txtReciveCity0.Size = new System.Drawing.Size(97, 25);
                txtReciveCity0.TabIndex = 6;


                txtReciveName0.Location = new System.Drawing.Point(120, 196);
                txtReciveName0.Name = "ReciveName5";
                txtReciveName0.Size = new System.Drawing.Size(114, 25);
                txtReciveName0.TabIndex = 5;

                txtsendtime0.Location = new System.Drawing.Point(653, 208);
                txtsendtime0.Name = "NowDate5";
                txtsendtime0.Size = new System.Drawing.Size(123, 25);
                txtsendtime0.TabIndex = 4;

                txtcsendtime0.Location = new System.Drawing.Point(672, 177);
                txtcsendtime0.Name = "BuyerName5";
                txtcsendtime0.Size = new System.Drawing.Size(104, 25);
                txtcsendtime0.TabIndex = 3;

                txtsendphone0.Location = new System.Drawing.Point(265, 83);
                txtsendphone0.Name = "BuyerPhone5";
                txtsendphone0.Size = new System.Drawing.Size(129, 25);
                txtsendphone0.TabIndex = 2;

                txtNick0.Location = new System.Drawing.Point(104, 83);
                txtNick0.Name = "BuyNickName5";
                txtNick0.Size = new System.Drawing.Size(112, 25);
                txtNick0.TabIndex = 0;

            }

            // Layout 6 matches layout 0's sizes except BuyerPhone6, which is 135 wide instead of
            // 253.
            if (index == 6)
            {

                txtAddress0.Location = new System.Drawing.Point(84, 163);
                txtAddress0.Multiline = true;
                txtAddress0.Name = "BuyerAdress6";
                txtAddress0.Size = new System.Drawing.Size(311, 49);
                txtAddress0.TabIndex = 10;


                txtRecivePhone0.Location = new System.Drawing.Point(464, 223);
                txtRecivePhone0.Name = "RecivePhone6";
                txtRecivePhone0.Size = new System.Drawing.Size(227, 25);
                txtRecivePhone0.TabIndex = 9;

                txtReciveAddress0.Location = new System.Drawing.Point(425, 171);
                txtReciveAddress0.Multiline = true;
                txtReciveAddress0.Name = "ReciveAdress6";
                txtReciveAddress0.Size = new System.Drawing.Size(312, 46);
                txtReciveAddress0.TabIndex = 8;


                txtReciveNick0.Location = new System.Drawing.Point(490, 140);
                txtReciveNick0.Name = "ReciveNick6";
                txtReciveNick0.Size = new System.Drawing.Size(147, 25);
                txtReciveNick0.TabIndex = 7;

                txtReciveCity0.Location = new System.Drawing.Point(640, 109);
                txtReciveCity0.Name = "ReciveCity6";
                txtReciveCity0.Size = new System.Drawing.Size(97, 25);
                txtReciveCity0.TabIndex = 6;


                txtReciveName0.Location = new System.Drawing.Point(464, 109);
                txtReciveName0.Name = "ReciveName6";
                txtReciveName0.Size = new System.Drawing.Size(114, 25);
                txtReciveName0.TabIndex = 5;

                txtsendtime0.Location = new System.Drawing.Point(93, 393);
                txtsendtime0.Name = "NowDate6";
                txtsendtime0.Size = new System.Drawing.Size(123, 25);
                txtsendtime0.TabIndex = 4;

                txtcsendtime0.Location = new System.Drawing.Point(112, 362);
                txtcsendtime0.Name = "BuyerName6";
                txtcsendtime0.Size = new System.Drawing.Size(104, 25);
                txtcsendtime0.TabIndex = 3;

                txtsendphone0.Location = new System.Drawing.Point(112, 218);
                txtsendphone0.Name = "BuyerPhone6";
                txtsendphone0.Size = new System.Drawing.Size(135, 25);
                txtsendphone0.TabIndex = 2;

                txtNick0.Location = new System.Drawing.Point(123, 109);
                txtNick0.Name = "BuyNickName6";
                txtNick0.Size = new System.Drawing.Size(112, 25);
                txtNick0.TabIndex = 0;

            }

            // Layout 7 stacks both address boxes in the left column, BuyerAdress7 at y 171 and
            // ReciveAdress7 at y 340, both 288 wide. ReciveCity7 alone sits top right at (599, 67)
            // and, at 57, is the narrowest box in any layout.
            if (index == 7)
            {


                txtAddress0.Location = new System.Drawing.Point(93, 171);
                txtAddress0.Multiline = true;
                txtAddress0.Name = "BuyerAdress7";
                txtAddress0.Size = new System.Drawing.Size(288, 49);
                txtAddress0.TabIndex = 10;


                txtRecivePhone0.Location = new System.Drawing.Point(183, 391);
                txtRecivePhone0.Name = "RecivePhone7";
                txtRecivePhone0.Size = new System.Drawing.Size(173, 25);
                txtRecivePhone0.TabIndex = 9;

                txtReciveAddress0.Location = new System.Drawing.Point(93, 340);
                txtReciveAddress0.Multiline = true;
                txtReciveAddress0.Name = "ReciveAdress7";
                txtReciveAddress0.Size = new System.Drawing.Size(288, 46);
                txtReciveAddress0.TabIndex = 8;


                txtReciveNick0.Location = new System.Drawing.Point(112, 309);
                txtReciveNick0.Name = "ReciveNick7";
                txtReciveNick0.Size = new System.Drawing.Size(104, 25);
                txtReciveNick0.TabIndex = 7;

                txtReciveCity0.Location = new System.Drawing.Point(599, 67);
                txtReciveCity0.Name = "ReciveCity7";
                txtReciveCity0.Size = new System.Drawing.Size(57, 25);
                txtReciveCity0.TabIndex = 6;


                txtReciveName0.Location = new System.Drawing.Point(307, 309);
                txtReciveName0.Name = "ReciveName7";
                txtReciveName0.Size = new System.Drawing.Size(65, 25);
                txtReciveName0.TabIndex = 5;

                txtsendtime0.Location = new System.Drawing.Point(642, 355);
                txtsendtime0.Name = "NowDate7";
                txtsendtime0.Size = new System.Drawing.Size(123, 25);
                txtsendtime0.TabIndex = 4;

                txtcsendtime0.Location = new System.Drawing.Point(642, 324);
                txtcsendtime0.Name = "BuyerName7";
                txtcsendtime0.Size = new System.Drawing.Size(104, 25);
                txtcsendtime0.TabIndex = 3;

                txtsendphone0.Location = new System.Drawing.Point(183, 226);
                txtsendphone0.Name = "BuyerPhone7";
                txtsendphone0.Size = new System.Drawing.Size(135, 25);
                txtsendphone0.TabIndex = 2;

                txtNick0.Location = new System.Drawing.Point(307, 140);
                txtNick0.Name = "BuyNickName7";
                txtNick0.Size = new System.Drawing.Size(74, 25);
                txtNick0.TabIndex = 0;

            }
            // Layouts 8 and 9 are the only ones that set BorderColor, BorderStyle and HotColor,
            // giving every box a blue FixedSingle border. Layouts 0 to 7 leave these three
            // properties at their TextBoxXP defaults.
            if (index == 8)
            {

                txtAddress0.BorderColor = System.Drawing.Color.Blue;
                txtAddress0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtAddress0.HotColor = System.Drawing.Color.Blue;
                txtAddress0.Location = new System.Drawing.Point(73, 109);
                txtAddress0.Multiline = true;
                txtAddress0.Name = "BuyerAdress8";
                txtAddress0.Size = new System.Drawing.Size(311, 49);
                txtAddress0.TabIndex = 10;

                txtRecivePhone0.BorderColor = System.Drawing.Color.Blue;
                txtRecivePhone0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtRecivePhone0.HotColor = System.Drawing.Color.Blue;
                txtRecivePhone0.Location = new System.Drawing.Point(510, 244);
                txtRecivePhone0.Name = "RecivePhone8";
                txtRecivePhone0.Size = new System.Drawing.Size(168, 25);
                txtRecivePhone0.TabIndex = 9;

                txtReciveAddress0.BorderColor = System.Drawing.Color.Blue;
                txtReciveAddress0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtReciveAddress0.HotColor = System.Drawing.Color.Blue;
                txtReciveAddress0.Location = new System.Drawing.Point(425, 112);
                txtReciveAddress0.Multiline = true;
                txtReciveAddress0.Name = "ReciveAdress8";
                txtReciveAddress0.Size = new System.Drawing.Size(295, 46);
                txtReciveAddress0.TabIndex = 8;

                txtReciveNick0.BorderColor = System.Drawing.Color.Blue;
                txtReciveNick0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtReciveNick0.HotColor = System.Drawing.Color.Blue;
                txtReciveNick0.Location = new System.Drawing.Point(468, 164);
                txtReciveNick0.Name = "ReciveNick8";
                txtReciveNick0.Size = new System.Drawing.Size(147, 25);
                txtReciveNick0.TabIndex = 7;

                txtReciveCity0.BorderColor = System.Drawing.Color.Blue;
                txtReciveCity0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtReciveCity0.HotColor = System.Drawing.Color.Blue;
                txtReciveCity0.Location = new System.Drawing.Point(640, 379);
                txtReciveCity0.Name = "ReciveCity8";
                txtReciveCity0.Size = new System.Drawing.Size(97, 25);
                txtReciveCity0.TabIndex = 6;

                txtReciveName0.BorderColor = System.Drawing.Color.Blue;
                txtReciveName0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtReciveName0.HotColor = System.Drawing.Color.Blue;
                txtReciveName0.Location = new System.Drawing.Point(468, 213);
                txtReciveName0.Name = "ReciveName8";
                txtReciveName0.Size = new System.Drawing.Size(114, 25);
                txtReciveName0.TabIndex = 5;

                txtsendtime0.BorderColor = System.Drawing.Color.Blue;
                txtsendtime0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtsendtime0.HotColor = System.Drawing.Color.Blue;
                txtsendtime0.Location = new System.Drawing.Point(219, 402);
                txtsendtime0.Name = "NowDate8";
                txtsendtime0.Size = new System.Drawing.Size(123, 25);
                txtsendtime0.TabIndex = 4;

                txtcsendtime0.BorderColor = System.Drawing.Color.Blue;
                txtcsendtime0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtcsendtime0.HotColor = System.Drawing.Color.Blue;
                txtcsendtime0.Location = new System.Drawing.Point(109, 390);
                txtcsendtime0.Name = "BuyerName8";
                txtcsendtime0.Size = new System.Drawing.Size(104, 25);
                txtcsendtime0.TabIndex = 3;

                txtsendphone0.BorderColor = System.Drawing.Color.Blue;
                txtsendphone0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtsendphone0.HotColor = System.Drawing.Color.Blue;
                txtsendphone0.Location = new System.Drawing.Point(160, 244);
                txtsendphone0.Name = "BuyerPhone8";
                txtsendphone0.Size = new System.Drawing.Size(135, 25);
                txtsendphone0.TabIndex = 2;

                txtNick0.BorderColor = System.Drawing.Color.Blue;
                txtNick0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtNick0.HotColor = System.Drawing.Color.Blue;
                txtNick0.Location = new System.Drawing.Point(126, 213);
                txtNick0.Name = "BuyNickName8";
                txtNick0.Size = new System.Drawing.Size(112, 25);
                txtNick0.TabIndex = 0;

            }
            // Layout 9 has the narrowest address boxes of all layouts: BuyerAdress9 is 192 wide
            // and ReciveAdress9 is 239. The two sit side by side at y 168.
            if (index == 9)
            {

                txtAddress0.BorderColor = System.Drawing.Color.Blue;
                txtAddress0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtAddress0.HotColor = System.Drawing.Color.Blue;
                txtAddress0.Location = new System.Drawing.Point(77, 168);
                txtAddress0.Multiline = true;
                txtAddress0.Name = "BuyerAdress9";
                txtAddress0.Size = new System.Drawing.Size(192, 49);
                txtAddress0.TabIndex = 10;

                txtRecivePhone0.BorderColor = System.Drawing.Color.Blue;
                txtRecivePhone0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtRecivePhone0.HotColor = System.Drawing.Color.Blue;
                txtRecivePhone0.Location = new System.Drawing.Point(438, 220);
                txtRecivePhone0.Name = "RecivePhone9";
                txtRecivePhone0.Size = new System.Drawing.Size(144, 25);
                txtRecivePhone0.TabIndex = 9;

                txtReciveAddress0.BorderColor = System.Drawing.Color.Blue;
                txtReciveAddress0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtReciveAddress0.HotColor = System.Drawing.Color.Blue;
                txtReciveAddress0.Location = new System.Drawing.Point(308, 168);
                txtReciveAddress0.Multiline = true;
                txtReciveAddress0.Name = "ReciveAdress9";
                txtReciveAddress0.Size = new System.Drawing.Size(239, 46);
                txtReciveAddress0.TabIndex = 8;

                txtReciveNick0.BorderColor = System.Drawing.Color.Blue;
                txtReciveNick0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtReciveNick0.HotColor = System.Drawing.Color.Blue;
                txtReciveNick0.Location = new System.Drawing.Point(334, 140);
                txtReciveNick0.Name = "ReciveNick9";
                txtReciveNick0.Size = new System.Drawing.Size(147, 25);
                txtReciveNick0.TabIndex = 7;

                txtReciveCity0.BorderColor = System.Drawing.Color.Blue;
                txtReciveCity0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtReciveCity0.HotColor = System.Drawing.Color.Blue;
                txtReciveCity0.Location = new System.Drawing.Point(361, 109);
                txtReciveCity0.Name = "ReciveCity9";
                txtReciveCity0.Size = new System.Drawing.Size(97, 25);
                txtReciveCity0.TabIndex = 6;

                txtReciveName0.BorderColor = System.Drawing.Color.Blue;
                txtReciveName0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtReciveName0.HotColor = System.Drawing.Color.Blue;
                txtReciveName0.Location = new System.Drawing.Point(308, 231);
                txtReciveName0.Name = "ReciveName9";
                txtReciveName0.Size = new System.Drawing.Size(89, 25);
                txtReciveName0.TabIndex = 5;

                txtsendtime0.BorderColor = System.Drawing.Color.Blue;
                txtsendtime0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtsendtime0.HotColor = System.Drawing.Color.Blue;
                txtsendtime0.Location = new System.Drawing.Point(103, 412);
                txtsendtime0.Name = "NowDate9";
                txtsendtime0.Size = new System.Drawing.Size(88, 25);
                txtsendtime0.TabIndex = 4;

                txtcsendtime0.BorderColor = System.Drawing.Color.Blue;
                txtcsendtime0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtcsendtime0.HotColor = System.Drawing.Color.Blue;
                txtcsendtime0.Location = new System.Drawing.Point(93, 381);
                txtcsendtime0.Name = "BuyerName9";
                txtcsendtime0.Size = new System.Drawing.Size(77, 25);
                txtcsendtime0.TabIndex = 3;

                txtsendphone0.BorderColor = System.Drawing.Color.Blue;
                txtsendphone0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtsendphone0.HotColor = System.Drawing.Color.Blue;
                txtsendphone0.Location = new System.Drawing.Point(176, 220);
                txtsendphone0.Name = "BuyerPhone9";
                txtsendphone0.Size = new System.Drawing.Size(103, 25);
                txtsendphone0.TabIndex = 2;

                txtNick0.BorderColor = System.Drawing.Color.Blue;
                txtNick0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                txtNick0.HotColor = System.Drawing.Color.Blue;
                txtNick0.Location = new System.Drawing.Point(103, 228);
                txtNick0.Name = "BuyNickName9";
                txtNick0.Size = new System.Drawing.Size(67, 25);
                txtNick0.TabIndex = 0;

            }
            // All ten boxes are added whichever layout was applied. Keyboard focus order comes
            // from the TabIndex values set above, not from this Add order.
            pan.Controls.Add(txtAddress0);
            pan.Controls.Add(txtRecivePhone0);
            pan.Controls.Add(txtReciveAddress0);
            pan.Controls.Add(txtReciveNick0);
            pan.Controls.Add(txtReciveCity0);
            pan.Controls.Add(txtReciveName0);
            pan.Controls.Add(txtsendtime0);
            pan.Controls.Add(txtcsendtime0);
            pan.Controls.Add(txtsendphone0);
            pan.Controls.Add(txtNick0);
            
        }


        #endregion

        #region 保存和重置模板
        /// <summary>
        /// 保存选项卡中的各个控件
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            #region 移除事件
            // Tab n (0-based) must hold a Panel named panel(n+1), so tab 2 uses panel3. If the
            // lookup finds nothing, or finds a control that is not a Panel, pp is null and the
            // Clear below throws NullReferenceException, which this handler does not catch.
            int selIndex = tabControl1.SelectedIndex;
            var pp = tabControl1.SelectedTab.Controls["panel" + (selIndex + 1)] as Panel;
            //重置按钮
            pp.Controls.Clear();
            // Rebuilds the cleared panel from control_list. Each listed control gets black text
            // and the font recorded in its entry, is passed to pb.RemoveControl, loses its
            // button_Click handler, and is re-parented into pp. Clearing first means the panel
            // ends up holding only the listed controls.
            foreach (ListControls com in control_list)
            {
                var c = com.Stl;
                c.ForeColor = Color.Black;
                // A new Font is built from the recorded name and size, so any font change applied
                // to the control since the entry was recorded is replaced. A recorded size of zero
                // or less makes the Font constructor throw ArgumentException.
                c.Font = new Font(com.Font_Name, com.Font_Size);
                pb.RemoveControl(c);
                // Removing with a freshly created EventHandler works because delegate equality
                // compares target and method. If button_Click was not attached, the removal does
                // nothing.
                c.Click -= new EventHandler(button_Click);
                pp.Controls.Add(c);
            }
            #endregion
            SetSave = true;
            button18.Enabled = false;
            // The controls in Panel_All are hidden, not removed, so they stay in place for later
            // use without being recreated.
            foreach (Control item in Panel_All.Controls)
            {
                item.Hide();
            }
            InitControl(false);

            #region Form
            // Only the width is forced to 900; the current height is kept.
            this.Size = new System.Drawing.Size(900, this.Height);
            #endregion

            #region 初始化数据信息

            // The time handed to InitPanel comes from WebService().GetTime(). If that call throws,
            // the exception leaves the handler before InitPanel runs and before button17 is
            // enabled.
            DateTime NowTime = new WebService().GetTime();
            InitPanel(pp,NowTime);
            button17.Enabled = true;

            #endregion
        }

        /// <summary>
        /// Stores the selected tab index when the form closes. ShopInfoList.PrintAll picks the
        /// store: 0 keys it by shop.shopid through GetShoplist, and any other value keys it by
        /// ShopInfoList.userid through ShareInfo. The same switch picks the store in button7_Click
        /// and UpdatePosition.
        /// </summary>
        private void PostPrint_FormClosing(object sender, FormClosingEventArgs e)
        {
            int selIndex = tabControl1.SelectedIndex;
            // Any exception from the store is swallowed, so a failed save does not stop the form
            // from closing; the index is simply not recorded.
            try
            {
                if (ShopInfoList.PrintAll == 0)
                {
                    new GetShoplist().InsertTabIndex(shop.shopid, selIndex);
                }
                else
                {
                    new ShareInfo().InsertTabIndex(ShopInfoList.userid, selIndex);
                }
            }
            catch(Exception)
            {
            }

        }



        #endregion

        #region 列表框转换
        /// <summary>
        /// Applies the family chosen in com_Font to con_temp while keeping its current size. Any
        /// exception, for example when con_temp is null, is ignored and the font stays as it was.
        /// </summary>
        private void com_Font_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                con_temp.Font = new Font(com_Font.Text, con_temp.Font.Size);
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Applies the size in com_Size to con_temp, keeping its family. The text must parse as a
        /// whole number: "12" gives a 12-point font. "10.5" throws FormatException and "0" makes
        /// Font throw ArgumentException; both are caught and leave the font unchanged.
        /// </summary>
        private void com_Size_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                con_temp.Font = new Font(con_temp.Font.Name, int.Parse(com_Size.Text));
            }
            catch (System.Exception)
            {

            }
        }
        #endregion

        #region 选择快递
        /// <summary>
        /// 选择快递
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // The titles of the current tab pages are passed to PostCompany, so the dialog starts
            // from the courier names shown as tabs.
            List<string> list = new List<string>();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                list.Add(tabControl1.TabPages[i].Text);
            }
            PostCompany pc = new PostCompany(list);
            pc.ShowDialog();

            // ShowDialog blocks until the dialog closes; focus returns to this form before the
            // dialog's result is read.
            this.Focus();
            // Nothing changes unless the dialog reports IsCommand. companyName is copied into a
            // separate list, and that list is what gets stored.
            if (pc.IsCommand)
            {
                List<string> clist = new List<string>();
                clist.AddRange(pc.companyName);
                // Every step below runs inside one try whose catch ignores all exceptions. A
                // failure part-way, such as a tab without its panelN, silently skips the remaining
                // steps.
                try
                {
                    // An empty selection is ignored entirely: the stored company list is not
                    // overwritten and the tabs keep their contents.
                    if (clist.Count > 0)
                    {
                        #region 记录改变模板时的快递名称
                        // Stores the chosen company names per shop when PrintAll is 0, otherwise
                        // per user. This is the same switch used for offsets and the tab index.
                        if (ShopInfoList.PrintAll == 0)
                        {
                            new GetShoplist().SetMyConfigPostCompany(shop.shopid, clist);
                        }
                        else
                        {
                            new ShareInfo().SetMyConfigPostCompany(ShopInfoList.userid, clist);
                        }
                        #endregion

                        #region 隐藏控件
                        foreach (Control item in Panel_All.Controls)
                        {
                            try
                            {
                                // The as-cast gives null for any item that is not a CheckBox. Hide
                                // runs first, so such an item is still hidden, and the
                                // NullReferenceException from the handler lines is caught per
                                // item, so the loop continues.
                                CheckBox cb = item as CheckBox;
                                item.Hide();
                                // Removing before adding keeps exactly one
                                // checkBox1_CheckedChanged subscription on each CheckBox, however
                                // many times couriers are chosen.
                                cb.CheckedChanged -= new EventHandler(checkBox1_CheckedChanged);
                                cb.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
                            }
                            catch (Exception)
                            {

                            }
                        }
                        #endregion

                        #region 清空所有的TabPage
                        // Each tab is selected in turn so its panelN can be reached through
                        // SelectedTab, and every control's Text in it is blanked. The last tab
                        // stays selected until the selection is set again further down.
                        for (int i = 0; i < tabControl1.TabPages.Count; i++)
                        {
                            tabControl1.SelectedIndex = i;
                            var pp = tabControl1.SelectedTab.Controls["panel" + (i + 1)] as Panel;
                            foreach (Control item in pp.Controls)
                            {
                                item.Text = "";
                            }
                        }
                        #endregion

                        #region 初始化数据
                        // The reload runs in this order: InitMyPostCompany, then InitAllData with
                        // a time from WebService().GetTime(), then GetOffSet. The offset lookup
                        // below runs only after all three.
                        InitMyPostCompany();
                        DateTime NowTime = new WebService().GetTime();

                        InitAllData(NowTime);
                        GetOffSet();

                        #endregion

                        #region 设置默认显示模板
                        InitControl(false);
                        // The value from GetLastTabIndex is clamped into the valid range. With
                        // three tabs, a stored 5 or -1 both become 0, while 2 is kept.
                        int selIndex = GetLastTabIndex();
                        if (selIndex < 0 || selIndex >= tabControl1.TabPages.Count)
                        {
                            selIndex = 0;
                        }
                        tabControl1.SelectedIndex = selIndex;
                        StartChange = true;
                        //初始化模板
                        foreach (Offset item in offset)
                        {
                            // Each Position has the form "top,left", the format UpdatePosition and
                            // UpdateMemoryPosition write; "12,-3" puts 12 in txtTopBottom and -3
                            // in txtLeftRight. Only the first entry whose postcompany equals the
                            // selected tab's text is used. With no match, both boxes keep their
                            // previous text.
                            string[] position = item.Position.Split(',');
                            if (item.postcompany.Equals(tabControl1.SelectedTab.Text))
                            {
                                txtTopBottom.Text = position[0];
                                // A matching Position with no comma makes position[1] throw. The
                                // outer catch then skips the rest of the block, including the form
                                // size and font combo reset.
                                txtLeftRight.Text = position[1];
                                break;
                            }
                        }
                        #endregion

                        #region Form
                        // The form width is reset before the combos. If either combo has no items,
                        // SelectedIndex = 0 throws ArgumentOutOfRangeException, which the outer
                        // catch absorbs after the resize has already happened.
                        this.Size = new System.Drawing.Size(900, this.Height);
                        com_Font.SelectedIndex = 0;
                        com_Size.SelectedIndex = 0;
                        #endregion
                    }
                }
                catch (Exception)
                {
                }

            }
        }
        #endregion

        #region 快递微调
        /// <summary>
        /// Lowers the first offset value by one ("12" becomes "11"), then writes the new pair to
        /// the store and to the offset list. If the box holds something other than an integer,
        /// int.Parse throws before either update runs, and there is no catch in this handler.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            int top = int.Parse(txtTopBottom.Text);
            txtTopBottom.Text = (top - 1).ToString();
            // The store is updated before the in-memory list. If UpdatePosition throws, the offset
            // list keeps the old pair while the text box already shows the new one.
            UpdatePosition();
            UpdateMemoryPosition();
        }

        /// <summary>
        /// Raises the first offset value by one ("11" becomes "12"). The four nudge buttons differ
        /// only in which box they change and in the sign.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            int top = int.Parse(txtTopBottom.Text);
            txtTopBottom.Text = (top + 1).ToString();
            UpdatePosition();
            UpdateMemoryPosition();
        }

        /// <summary>
        /// Lowers txtLeftRight, the second value of the stored pair, by one.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            int left = int.Parse(txtLeftRight.Text);
            txtLeftRight.Text = (left - 1).ToString();
            UpdatePosition();
            UpdateMemoryPosition();
        }

        /// <summary>
        /// Raises txtLeftRight, the second value of the stored pair, by one.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            int left = int.Parse(txtLeftRight.Text);
            txtLeftRight.Text = (left + 1).ToString();
            UpdatePosition();
            UpdateMemoryPosition();
        }

        /// <summary>
        /// Saves the current pair as "top,left" (for example "11,5") under the selected tab's text
        /// as the courier key, in the per-shop or per-user store chosen by ShopInfoList.PrintAll.
        /// Index 0 is top and index 1 is left, matching the Split(',') read in button7_Click.
        /// </summary>
        private void UpdatePosition()
        {
            string post = tabControl1.SelectedTab.Text;
            string poi = txtTopBottom.Text + "," + txtLeftRight.Text;
            if (ShopInfoList.PrintAll == 0)
            {
                new GetShoplist().UpdateOffPosition(shop.shopid, poi, post);
            }
            else
            {
                new ShareInfo().UpdateOffPosition(ShopInfoList.userid, poi, post);
            }
        }

        /// <summary>
        /// Mirrors UpdatePosition in the offset list, so a later lookup sees the new pair without a
        /// reload. The first entry whose postcompany matches the selected tab is overwritten, or a
        /// new Offset is appended if none matches. Later duplicates for the same courier are left
        /// as they are, and the lookup in button7_Click also stops at the first match.
        /// </summary>
        private void UpdateMemoryPosition()
        {
            string post = tabControl1.SelectedTab.Text;
            bool isUpdate = false;
            for (int i = 0; i < offset.Count; i++)
            {
                if (offset[i].postcompany.Equals(post))
                {
                    isUpdate = true;
                    offset[i].Position = txtTopBottom.Text + "," + txtLeftRight.Text;
                    break;
                }
            }
            if (!isUpdate)
            {
                Offset os = new Offset();
                os.Position = txtTopBottom.Text + "," + txtLeftRight.Text;
                os.postcompany = post;
                offset.Add(os);
            }
        }

        #endregion

        /// <summary>
        /// Calls the parameterless button7_Click overload, not the courier-selection handler
        /// button7_Click(object, EventArgs) above; overload resolution picks the version with no
        /// arguments.
        /// </summary>
        private void button7_Click_1(object sender, EventArgs e)
        {
            button7_Click();
        }

        private void button7_Click()
        {
        }

    }

    /// <summary>
    /// Pairs a control with the font family and size it is restored with. button4_Click reads each
    /// entry of control_list to rebuild the control's Font before moving it back into the tab
    /// panel. Font_Size goes to the Font constructor unchanged, so it must be greater than zero.
    /// </summary>
    public class ListControls
    {
        //控件
        public Control Stl { get; set; }
        //字体名称
        public string Font_Name { get; set; }
        //字体大小
        public float Font_Size { get; set; }
    }

}

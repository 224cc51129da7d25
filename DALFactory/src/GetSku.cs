/*
 * Pulls the SKUs of every product in a shop from the TOP API gateway and turns each returned SKU
 * into a Model.Sku, optionally swapping property names for the seller's property aliases.
 * SkuInformation gets the products from GetGood. When LastSerTime falls before midnight of the
 * current day from Times, it first gathers alias entries into a SkuProperties list through
 * GetProName and GetItemPro, at most thirty products per run in a rotating window whose end
 * position is stored through GetShopList. GetSkuInfomation then uses that list to rewrite SKU
 * names. Request failures clear the instance field Successful, and per-SKU conversion errors go to
 * ErrorRecord.
 */
using System;
using System.Collections.Generic;
using Top.Api.Request;
using Top.Api;
using Top.Api.Domain;
using Top.Api.Response;
using DAL;
using Model;
using Sku = Model.Sku;
using System.Threading;

namespace DALFactory
{
    public class GetSku
    {
        /// <summary>
        /// Field shared across calls on one instance. Any SKU fetch that gives up after its retries
        /// or throws sets it false, and nothing sets it back to true, so one failed item makes the
        /// result false.
        /// </summary>
        bool Successful = true;
        /// <summary>
        /// SKU同步任务：获取商品sku信息，并对超过当天的商品记录ItemsListGet商品属性别名值
        /// </summary>
        public bool SkuInformation(string appKey, string appsecret, string session, Int64 shopid, List<Sku> sku_list, DateTime LastSerTime, int LastSum)
        {
 
            // CommodityInformation fills list with the shop's products, and its boolean decides
            // whether any SKU work happens at all.
            GetGood GKG = new GetGood();//获取商品列表
            List<Commondity> list = new List<Commondity>();//商品
            bool status = GKG.CommodityInformation(appKey, appsecret, session, shopid, list);

            // On failure nothing is added to sku_list, and neither the alias refresh nor the
            // stored window position is touched.
            if (!status)
            {
                Successful = false;
                return status;
            }
            List<SkuProperties> sku_pro = new List<SkuProperties>();
            List<Sku> temp_list = new List<Sku>();

            // datenow is midnight of the day Times reports. A LastSerTime of yesterday 23:59 is
            // earlier and runs the alias refresh below, while today 00:01 skips it.
            DateTime now = new Times().GetTimes();
            DateTime datenow = new DateTime(now.Year, now.Month, now.Day, 00, 00, 00);
            if (LastSerTime.CompareTo(datenow) < 0)
            {
                // This first pass runs with sku_pro still empty, so no aliases are applied. Its
                // SKUs only show which products have SKUs and are dropped once the id list is
                // built, and every product is fetched again in the final loop.
                foreach (Commondity c in list)
                {
                    List<Sku> temp = GetSkuInfomation(c.num_iid, c.Weight, c.cid, appKey, appsecret, session, shopid, sku_pro);
                    temp_list.AddRange(temp);
                }
                // Builds the distinct product ids in first-seen order with a linear scan per SKU,
                // so a product with three SKUs adds one id and a product with none adds nothing.
                List<Int64> num_iids = new List<long>();
                foreach (Sku m_sku in temp_list)
                {
                    bool isAdd = false;
                    foreach (Int64 num in num_iids)
                    {
                        if (num == Int64.Parse(m_sku.num_iid))
                        {
                            isAdd = true;
                            break;
                        }
                    }
                    if (!isAdd)
                    {
                        num_iids.Add(Int64.Parse(m_sku.num_iid));
                    }
                }
                // count is 1-based. The first ten ids get one item request each, and at the
                // eleventh the rest go out in one comma-separated batch and the loop ends. Example
                // with 25 ids: ids 0–9 are fetched individually and ids 10–24 in a single
                // GetItemPro call.
                int count = 1;
                int endid = 0;
                if (num_iids.Count <= 30)
                {

                    foreach (Int64 num in num_iids)
                    {
                        if (count <= 10)
                        {
                            GetProName(sku_pro, appKey, appsecret, session, num);
                        }
                        else//当数量超过10时
                        {
                            string itemnums = "";
                            for (int i = count - 1; i < num_iids.Count; i++)
                            {
                                itemnums += num_iids[i] + ",";
                            }
                            itemnums = itemnums.Remove(itemnums.Length - 1);
                            GetItemPro(sku_pro, appKey, appsecret, session, itemnums);
                            break;
                        }
                        count++;
                    }
                    // With 30 or fewer ids every id is covered in one run, so the stored position
                    // is 0.
                    endid = 0;
                }
                else
                {
                    // Any exception in this branch, including one from the item requests, is
                    // swallowed. The window and endid are computed before any request runs, so
                    // endid is still stored below.
                    try
                    {
                        // A stored position at or past the end of the id list restarts the window
                        // at the first id.
                        if (LastSum >= num_iids.Count)
                        {
                            LastSum = 0;
                        }
                        
                        int getnum = 0;//取出的个数，判断取值的是否足够.
                        List<Int64> desnum = new List<long>();
                        // Takes 30 ids starting at LastSum and wraps to the front when the end is
                        // reached, and endid becomes the index just after the last id taken.
                        // Example with 40 ids: LastSum 5 takes ids 5–34, giving endid 35. LastSum
                        // 25 takes ids 25–39, wraps at i = 40 and takes ids 0–14, giving endid 15.
                        for (int i = LastSum; i <= num_iids.Count && getnum < 30; i++)
                        {
                            if (i >= num_iids.Count)
                            {
                                // j runs over the 30 − getnum ids still needed from the front.
                                // getnum is not updated because the break ends the outer loop.
                                for (int j = 0; j < 30 - getnum; j++)
                                {
                                    desnum.Add(num_iids[j]);
                                    endid = j + 1;
                                }
                                break;
                            }
                            desnum.Add(num_iids[i]);
                            endid = i + 1;
                            getnum++;
                        }
                        string des = "";
                        // As in the small case, the first ten ids of the window get individual
                        // item requests and the remaining ones are joined into one batch request.
                        for (int i = 0; i < desnum.Count; i++)
                        {
                            if (i < 10)
                            {
                                GetProName(sku_pro, appKey, appsecret, session, desnum[i]);
                            }
                            else
                            {
                                des += desnum[i] + ",";
                            }
                        }
                        if (!des.Equals(""))
                        {
                            des = des.Remove(des.Length - 1);
                            GetItemPro(sku_pro, appKey, appsecret, session, des);
                        }
                    }
                    catch (Exception ex)
                    { }
                }
                // Stores endid for the shop through GetShopList. It is 0 after the small case, and
                // otherwise the index just after the last id in the window.
                new GetShopList().UpdateLastLocation(shopid, endid);
            }
            // In the final pass every product's SKUs are fetched again and appended to the
            // caller's sku_list, now with any aliases gathered above. When no refresh ran, sku_pro
            // is empty and names stay in propName:valueName form.
            foreach (Commondity c in list)
            {
                List<Sku> temp = GetSkuInfomation(c.num_iid, c.Weight, c.cid, appKey, appsecret, session, shopid, sku_pro);
                sku_list.AddRange(temp);
            }
            // Returns the instance flag rather than status, so a failed SKU fetch in either pass
            // makes the result false.
            return Successful;
        }
        /// <summary>
        /// SKU信息获取
        /// </summary>
        protected List<Sku> GetSkuInfomation(string num_iid, double m_ikg, long cid, string appKey, string appsecret, string session, Int64 shopid, List<Model.SkuProperties> mypros)
        {
            // Returns one Model.Sku for each SKU the gateway sends for the single product num_iid.
            // SKUs that fail to convert are logged and left out.
            List<Sku> list = new List<Sku>();
            ITopClient client;
            Top.Api.Request.ItemSkusGetRequest req;
            Top.Api.Response.ItemSkusGetResponse res;
            try
            {
                client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appKey, appsecret);//实例化 请求链接，appkey,appsecret 

                req = new ItemSkusGetRequest();
                req.Fields = "sku_id,num_iid,outer_id,price,quantity,properties,properties_name,created,modified,sku_spec_id,barcode,sku_spec_id,";//skuid,商品编号,商家外部编码，价格,库存,创建时间,修改时间,sku对应的规格
                //设置SKu对应的商品ID
                req.NumIids = num_iid;
                res = client.Execute(req, session);

                // After an error response the request is repeated up to five more times, one
                // second apart. m ends at 5 only when no retry succeeds, which clears Successful,
                // and the code still goes on to read res below.
                if (res.IsError)//当等于true的时候表示结果不正确，例如没有权限或者输入Sessionkey的结果
                {
                    int m = 0;
                    for (m = 0; m < 5; m++)
                    {
                        Thread.Sleep(1000);//线程挂起1秒钟
                        res = client.Execute(req, session);
                        if (!res.IsError)
                        {
                            break;
                        }
                    }
                    if (m == 5)
                    {
                        Successful = false;

                    }
                }
            }
            catch (Exception e)
            {
                // A network or client exception yields an empty list for this product and clears
                // the success flag.
                Successful = false;
                return list;
            }

            // Reached even when all retries failed; an error response, or a product without SKUs,
            // may carry no SKU list.
            foreach (Top.Api.Domain.Sku s in res.Skus ?? new List<Top.Api.Domain.Sku>())
            {
                try
                {
                    Sku sku = new Sku();
                    sku.shopid = shopid;
                    sku.num_iid = num_iid;
                    sku.sku_id = s.SkuId.ToString();
                    sku.outer_id = s.OuterId;
                    if (s.Price == null || s.Price.Equals(""))
                    {
                        sku.price = 0;
                    }
                    else
                    {
                        sku.price = Convert.ToDouble(s.Price);
                    }
                    sku.costPrice = 0;
                    sku.quantity = s.Quantity;
                    sku.stock = 0;
                    sku.weight = 0;
                    sku.Sku_spec_id = s.SkuSpecId;
                    sku.Properties = s.Properties;
                    string name_all = s.PropertiesName;
                    // PropertiesName is split into pid:vid:propName:valueName entries, and only
                    // the last two parts are kept. Example: "1:10:Color:Red;2:20:Size:M" becomes
                    // "Color:Red;Size:M". An entry with fewer than four parts, or a null
                    // PropertiesName, throws and the SKU is skipped.
                    string[] name = name_all.Split(';');
                    string newskuname = "";
                    foreach (string na in name)
                    {
                        string[] str = na.Split(':');
                        newskuname = newskuname + str[2] + ":" + str[3] + ";";
                    }
                    if (!newskuname.Equals(""))
                    {
                        newskuname = newskuname.Remove(newskuname.Length - 1);
                    }
                    sku.properties_name = newskuname;

                    //根据SKU里面的属性ID列表得到它的属性别名
                    if (mypros.Count > 0)
                    {
                        // Rebuilds the name with aliases. An entry whose pid and vid match an
                        // alias for this same product uses the alias text alone, and the others
                        // keep propName:valueName. Entries whose ids do not parse are left out of
                        // the rebuilt name. Example with alias "Dark red" for 1:10:
                        // "1:10:Color:Red;2:20:Size:M" gives "Dark red;Size:M;update".
                        bool isAlias = false;
                        string newallname = "";//创建一个新的属性字符串
                        string[] eachname = name_all.Split(';'); ;
                        foreach (string n in eachname)
                        {
                            string[] propery = n.Split(':');
                            try
                            {
                                Int64 ppid = Int64.Parse(propery[0]);
                                Int64 pvid = Int64.Parse(propery[1]);
                                bool add = false;
                                foreach (SkuProperties my in mypros)
                                {
                                    // The num_iid test is needed because GetProName and GetItemPro
                                    // collect aliases for many products into this one list.
                                    if (my.pid == ppid && my.vid == pvid && my.num_iid == Int64.Parse(num_iid) && my.NameAlias != null && !my.NameAlias.Equals(""))
                                    {
                                        newallname = newallname + my.NameAlias + ";";
                                        isAlias = true;
                                        add = true;
                                        break;
                                    }
                                }
                                if (!add)
                                {
                                    newallname = newallname + propery[2] + ":" + propery[3] + ";";
                                }
                            }
                            catch (Exception me)
                            { }
                        }
                        try
                        {
                            // The name is replaced only when at least one alias matched. It keeps
                            // its trailing semicolon, followed by the text update. Otherwise the
                            // plain name from above stays.
                            if (isAlias)
                            {
                                newallname += "update";
                                sku.properties_name = newallname;
                            }
                        }
                        catch (Exception exc)
                        {
                            ErrorRecord err = new ErrorRecord();
                            err.InsertError(exc.Message, "SKU记录_1", shopid);
                        }
                    }
                    // Missing Created or Modified values become 1990-01-01 00:00:00.
                    if (s.Created == null || s.Created.Equals(""))
                    {
                        sku.Created = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        sku.Created = DateTime.Parse(s.Created);
                    }
                    if (s.Modified == null || s.Modified.Equals(""))
                    {
                        sku.Modified = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        sku.Modified = DateTime.Parse(s.Modified);
                    }
                    // An empty barcode becomes 0. A barcode that is not a whole number within
                    // Int64 range throws and drops the SKU.
                    if (s.Barcode == null || s.Barcode.Equals(""))
                    {
                        sku.Barcode = 0;
                    }
                    else
                    {
                        sku.Barcode = Int64.Parse(s.Barcode);
                    }
                    list.Add(sku);
                }
                catch (Exception e)
                {
                    // Conversion errors are logged per SKU under the tag SKU记录1 and leave
                    // Successful alone, so the overall result can be true with some SKUs missing.
                    ErrorRecord err = new ErrorRecord();
                    err.InsertError(e.Message, "SKU记录1", shopid);
                }
            }
            return list;
        }
        /// <summary>
        /// 得到SKu所对应的属性值字符串
        /// </summary>
        private void GetSkuPro(List<SkuProperties> sku_pro, Int64 cid, string pro, string appkey, string appsercret)
        {
            ITopClient client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appkey, appsercret);//实例化 请求链接，appkey,appsecret 
            Top.Api.Request.ItempropvaluesGetRequest req = new Top.Api.Request.ItempropvaluesGetRequest();
            req.Fields = "pid,prop_name,vid,name,name_alias,status,sort_order";//pid,key的ID,prop_name
            req.Cid = cid;

            req.Pvs = pro;
            try
            {
                Top.Api.Response.ItempropvaluesGetResponse response = client.Execute(req);
                if (!response.IsError)
                {

                    foreach (Top.Api.Domain.PropValue p in response.PropValues)
                    {
                        SkuProperties sp = new SkuProperties();
                        sp.pid = p.Pid;
                        sp.vid = p.Vid;
                        sp.PrpoName = p.PropName;
                        sp.NameAlias = p.NameAlias;
                        sku_pro.Add(sp);
                    }
                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// 获取商品属性的所有属性。
        /// </summary>
        private void GetProName(List<SkuProperties> sku_pro, string appkey, string appsercret, string session, Int64 num_iid)
        {
            // Loads one product's property_alias through an item request and appends one
            // SkuProperties per pid:vid:alias entry, tagged with that product's id. Error
            // responses add nothing. An exception from Execute is not caught here, so it reaches
            // the caller.
            ITopClient client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appkey, appsercret);//实例化 请求链接，appkey,appsecret 
            Top.Api.Request.ItemGetRequest req = new Top.Api.Request.ItemGetRequest();
            req.Fields = "num_iid,title,price,desc_modules,sell_point,property_alias";
            req.NumIid = num_iid;
            Top.Api.Response.ItemGetResponse response = client.Execute(req, session);
            if (!response.IsError)
            {
                if (response.Item != null)
                {
                    // An item without property aliases has none to add.
                    if (!string.IsNullOrEmpty(response.Item.PropertyAlias))
                    {
                        string pros = response.Item.PropertyAlias;
                        if (!pros.Equals(""))
                        {
                            string[] pros_list = pros.Split(';');
                            foreach (string p in pros_list)
                            {
                                // Example: "1:10:Dark red;2:20:Medium" adds two entries. An entry
                                // with fewer than three parts or non-numeric ids is skipped.
                                string[] up = p.Split(':');
                                try
                                {
                                    SkuProperties sp = new SkuProperties();
                                    sp.num_iid = response.Item.NumIid;
                                    sp.pid = Int64.Parse(up[0]);
                                    sp.vid = Int64.Parse(up[1]);
                                    sp.NameAlias = up[2];
                                    sku_pro.Add(sp);
                                }
                                catch (Exception e)
                                { }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Parses the same way as GetProName but works on a batch: num_iid holds comma-separated
        /// product ids, and one list request returns them all. A product with no alias yields a
        /// single empty entry, which fails to parse and adds nothing.
        /// </summary>
        private void GetItemPro(List<SkuProperties> sku_pro, string appkey, string appsercret, string session, string num_iid)
        {
            ITopClient client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appkey, appsercret);//实例化 请求链接，appkey,appsecret 
            Top.Api.Request.ItemsListGetRequest req = new Top.Api.Request.ItemsListGetRequest();
            req.Fields = "num_iid,title,nick,pric,property_alias";
            req.NumIids = num_iid;
            Top.Api.Response.ItemsListGetResponse response = client.Execute(req, session);
            if (!response.IsError)
            {
                if (response.Items != null)
                {
                    foreach (Top.Api.Domain.Item item in response.Items)
                    {
                        string pros = item.PropertyAlias ?? "";
                        string[] pros_list = pros.Split(';');
                        foreach (string p in pros_list)
                        {
                            string[] up = p.Split(':');
                            try
                            {
                                SkuProperties sp = new SkuProperties();
                                sp.num_iid = item.NumIid;
                                sp.pid = Int64.Parse(up[0]);
                                sp.vid = Int64.Parse(up[1]);
                                sp.NameAlias = up[2];
                                sku_pro.Add(sp);
                            }
                            catch (Exception e)
                            { }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fetches the SKUs for a single product. Unlike GetSkuInfomation, no aliases are applied.
        /// </summary>
        public bool GetSingleSku(List<Sku> list, Int64 shopid, Int64 num_iid, string appKey, string appsecret, string session)
        {
            // flag ends false when all five retries fail or when any SKU fails to convert. This
            // method does not touch the Successful field.
            bool flag = true;
            ITopClient client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appKey, appsecret);//实例化 请求链接，appkey,appsecret 

            Top.Api.Request.ItemSkusGetRequest req = new Top.Api.Request.ItemSkusGetRequest();
            req.Fields = "sku_id,num_iid,outer_id,price,quantity,properties,properties_name,created,modified,sku_spec_id,barcode,sku_spec_id";//skuid,商品编号,商家外部编码，价格,库存,创建时间,修改时间,sku对应的规格
            //设置SKu对应的商品ID
            req.NumIids = num_iid.ToString();
            // Unlike GetSkuInfomation, there is no try around the requests here, so a client
            // exception reaches the caller.
            Top.Api.Response.ItemSkusGetResponse res = client.Execute(req, session);
            if (res.IsError)//当等于true的时候表示结果不正确，例如没有权限或者输入Sessionkey的结果
            {
                int m = 0;
                for (m = 0; m < 5; m++)
                {
                    Thread.Sleep(1000);//线程挂起1秒钟
                    res = client.Execute(req, session);
                    if (!res.IsError)
                    {
                        break;
                    }
                }
                if (m == 5)
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
            }
            else
            {
                flag = true;
            }

            foreach (Top.Api.Domain.Sku s in res.Skus ?? new List<Top.Api.Domain.Sku>())
            {
                try
                {
                    Sku sku = new Sku();
                    sku.shopid = shopid;
                    sku.num_iid = num_iid.ToString();
                    sku.sku_id = s.SkuId.ToString();
                    sku.outer_id = s.OuterId;
                    if (s.Price == null || s.Price.Equals(""))
                    {
                        sku.price = 0;
                    }
                    else
                    {
                        sku.price = Convert.ToDouble(s.Price);
                    }
                    sku.costPrice = 0;
                    sku.quantity = s.Quantity;
                    sku.stock = 0;
                    sku.weight = 0;
                    string[] name = s.PropertiesName.Split(';');
                    // Each pid:vid:propName:valueName pair gives propName:valueName, as in
                    // GetSkuInfomation.
                    sku.properties_name = "";
                    foreach (string na in name)
                    {
                        sku.properties_name += (sku.properties_name.Equals("") ? "" : ";") + na.Split(':')[2] + ":" + na.Split(':')[3];
                    }
                    sku.Sku_spec_id = s.SkuSpecId;
                    sku.Properties = s.Properties;
                    // Here an empty Created or Modified leaves the property unassigned, instead of
                    // taking the 1990 date used in GetSkuInfomation.
                    if (s.Created != null && !s.Created.Equals(""))
                    {
                        sku.Created = DateTime.Parse(s.Created);
                    }
                    if (s.Modified != null && !s.Modified.Equals(""))
                    {
                        sku.Modified = DateTime.Parse(s.Modified);
                    }
                    if (s.Barcode == null || s.Barcode.Equals(""))
                    {
                        sku.Barcode = 0;
                    }
                    else
                    {
                        sku.Barcode = Int64.Parse(s.Barcode);
                    }
                    list.Add(sku);
                }
                catch (Exception e)
                {
                    // Unlike GetSkuInfomation, a SKU that fails to convert is logged under SKU记录2
                    // and also makes the result false.
                    ErrorRecord err = new ErrorRecord();
                    err.InsertError(e.Message, "SKU记录2", shopid);
                    flag = false;
                }
            }
            return flag;
        }
    }
}

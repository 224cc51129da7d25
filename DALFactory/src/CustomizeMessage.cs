/*
 * Asks the TOP gateway to send this app a fixed set of trade, refund and item message topics for
 * one seller's session. It returns the response's success flag. Any exception is logged through
 * the error recorder with an empty tag and shop id 0, and then reported as false.
 */
using System;
using Top.Api.Util;
using Top.Api.Response;

namespace DALFactory
{
    public class CustomizeMessage
    {
        public bool StartMessage(string appkey, string appsecret, string sessionKey)
        {
            Top.Api.ITopClient client = new Top.Api.DefaultTopClient("https://gw.api.taobao.com/router/rest", //沙箱环境应用调用地址: "http://gw.api.tbsandbox.com/router/rest"
                                            appkey,
                                            appsecret);
            Top.Api.Request.TmcUserPermitRequest req = new Top.Api.Request.TmcUserPermitRequest();
            // The topics are one comma-separated string. To subscribe to more or fewer events,
            // edit this list; no other part of the method depends on it.
            req.Topics = "taobao_trade_TradeCreate,taobao_trade_TradeModifyFee,taobao_trade_TradeCloseAndModifyDetailOrder,taobao_trade_TradeClose,taobao_trade_TradeBuyerPay,taobao_trade_TradeSellerShip,taobao_trade_TradePartlyRefund,taobao_trade_TradePartlyConfirmPay,taobao_trade_TradeSuccess,taobao_trade_TradeMemoModified,taobao_trade_TradeLogisticsAddressChanged,taobao_trade_TradeChanged,taobao_trade_TradeAlipayCreate,taobao_trade_TradePartlySellerShip,taobao_refund_RefundCreated,taobao_item_ItemAdd,taobao_item_ItemUpshelf,taobao_item_ItemDownshelf,taobao_item_ItemDelete,taobao_item_ItemUpdate,taobao_item_ItemZeroStock,taobao_item_ItemPunishDelete,taobao_item_ItemPunishDownshelf,taobao_item_ItemStockChanged";
            try
            {
                Top.Api.Response.TmcUserPermitResponse response = client.Execute(req, sessionKey);
                // A false result may come from a rejected response as well as from an exception.
                // Only the exception path writes an error record.
                return response.IsSuccess;
            }
            catch (Exception ex)
            {
                DAL.ErrorRecord error = new DAL.ErrorRecord();
                error.InsertError(ex.Message, "",0);
                return false;
            }
        }
    }
}

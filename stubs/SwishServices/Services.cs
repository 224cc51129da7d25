// Stand-in for the Swish servers' web services: the five contracts of Server (Server.Base, Server.Bond,
// Server.GoldBuy, Server.Report, Server.User) answered from the Swish database through Db.
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;

namespace SwishServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class BaseService : Server.Base.BaseSoap
    {
        public Server.Base.SearchPageDSResponse SearchPageDS(Server.Base.SearchPageDSRequest r)
        {
            Server.Base.SearchPageDSRequestBody b = r.Body;
            return new Server.Base.SearchPageDSResponse(new Server.Base.SearchPageDSResponseBody(Db.SearchPageDS(b.Page, b.PageSize, b.Where, b.tableName, b.OrderByType, b.OrderByKey)));
        }

        public Server.Base.SearchPageDSCountResponse SearchPageDSCount(Server.Base.SearchPageDSCountRequest r)
        {
            return new Server.Base.SearchPageDSCountResponse(new Server.Base.SearchPageDSCountResponseBody(Db.SearchPageDSCount(r.Body.Where, r.Body.tableName)));
        }

        public Server.Base.QueryResponse Query(Server.Base.QueryRequest r)
        {
            return new Server.Base.QueryResponse(new Server.Base.QueryResponseBody(Db.QueryBytes(r.Body.sql)));
        }

        public Server.Base.UpdateFieldResponse UpdateField(Server.Base.UpdateFieldRequest r)
        {
            Db.UpdateField(r.Body.id, r.Body.strValue, r.Body.tableName);
            return new Server.Base.UpdateFieldResponse(new Server.Base.UpdateFieldResponseBody());
        }

        public Server.Base.UpdateFieldWhereResponse UpdateFieldWhere(Server.Base.UpdateFieldWhereRequest r)
        {
            Db.UpdateFieldWhere(r.Body.strValue, r.Body.strWhere, r.Body.tableName);
            return new Server.Base.UpdateFieldWhereResponse(new Server.Base.UpdateFieldWhereResponseBody());
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class GoldBuyService : Server.GoldBuy.GoldBuySoap
    {
        public Server.GoldBuy.SearchPageDSResponse SearchPageDS(Server.GoldBuy.SearchPageDSRequest r)
        {
            Server.GoldBuy.SearchPageDSRequestBody b = r.Body;
            return new Server.GoldBuy.SearchPageDSResponse(new Server.GoldBuy.SearchPageDSResponseBody(Db.SearchPageDS(b.Page, b.PageSize, b.Where, b.tableName, b.OrderByType, b.OrderByKey)));
        }

        public Server.GoldBuy.SearchPageDSCountResponse SearchPageDSCount(Server.GoldBuy.SearchPageDSCountRequest r)
        {
            return new Server.GoldBuy.SearchPageDSCountResponse(new Server.GoldBuy.SearchPageDSCountResponseBody(Db.SearchPageDSCount(r.Body.Where, r.Body.tableName)));
        }

        public Server.GoldBuy.QueryResponse Query(Server.GoldBuy.QueryRequest r)
        {
            return new Server.GoldBuy.QueryResponse(new Server.GoldBuy.QueryResponseBody(Db.QueryBytes(r.Body.sql)));
        }

        public Server.GoldBuy.UpdateFieldResponse UpdateField(Server.GoldBuy.UpdateFieldRequest r)
        {
            Db.UpdateField(r.Body.id, r.Body.strValue, r.Body.tableName);
            return new Server.GoldBuy.UpdateFieldResponse(new Server.GoldBuy.UpdateFieldResponseBody());
        }

        public Server.GoldBuy.UpdateFieldWhereResponse UpdateFieldWhere(Server.GoldBuy.UpdateFieldWhereRequest r)
        {
            Db.UpdateFieldWhere(r.Body.strValue, r.Body.strWhere, r.Body.tableName);
            return new Server.GoldBuy.UpdateFieldWhereResponse(new Server.GoldBuy.UpdateFieldWhereResponseBody());
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class BondService : Server.Bond.BondSoap
    {
        public int GetMaxId() { return Db.GetMaxId("Bond"); }

        public bool Exists(int id) { return Db.Exists("Bond", id); }

        public bool Delete(int id) { return Db.Delete("Bond", id); }

        public Server.Bond.AddResponse Add(Server.Bond.AddRequest r)
        {
            return new Server.Bond.AddResponse(new Server.Bond.AddResponseBody(Db.Add("Bond", r.Body.model)));
        }

        public Server.Bond.UpdateResponse Update(Server.Bond.UpdateRequest r)
        {
            return new Server.Bond.UpdateResponse(new Server.Bond.UpdateResponseBody(Db.Update("Bond", r.Body.model)));
        }

        public Server.Bond.DeleteListResponse DeleteList(Server.Bond.DeleteListRequest r)
        {
            return new Server.Bond.DeleteListResponse(new Server.Bond.DeleteListResponseBody(Db.DeleteList("Bond", r.Body.idlist)));
        }

        public Server.Bond.GetModelResponse GetModel(Server.Bond.GetModelRequest r)
        {
            return new Server.Bond.GetModelResponse(new Server.Bond.GetModelResponseBody(Db.GetModel<Server.Bond.Bond>("Bond", "Id", r.Body.id)));
        }

        /// <summary>The deposit balance: the sum of Money over the Bond rows that match strWhere.</summary>
        public Server.Bond.getBalanceResponse getBalance(Server.Bond.getBalanceRequest r)
        {
            object sum = Db.Scalar("select sum(Money) from [Bond]" + (string.IsNullOrEmpty(r.Body.strWhere) ? "" : " where " + r.Body.strWhere));
            return new Server.Bond.getBalanceResponse(new Server.Bond.getBalanceResponseBody(sum == null ? 0m : System.Convert.ToDecimal(sum)));
        }

        public Server.Bond.SearchPageDSResponse SearchPageDS(Server.Bond.SearchPageDSRequest r)
        {
            Server.Bond.SearchPageDSRequestBody b = r.Body;
            return new Server.Bond.SearchPageDSResponse(new Server.Bond.SearchPageDSResponseBody(Db.SearchPageDS(b.Page, b.PageSize, b.Where, b.tableName, b.OrderByType, b.OrderByKey)));
        }

        public Server.Bond.SearchPageDSCountResponse SearchPageDSCount(Server.Bond.SearchPageDSCountRequest r)
        {
            return new Server.Bond.SearchPageDSCountResponse(new Server.Bond.SearchPageDSCountResponseBody(Db.SearchPageDSCount(r.Body.Where, r.Body.tableName)));
        }

        public Server.Bond.QueryResponse Query(Server.Bond.QueryRequest r)
        {
            return new Server.Bond.QueryResponse(new Server.Bond.QueryResponseBody(Db.QueryBytes(r.Body.sql)));
        }

        public Server.Bond.UpdateFieldResponse UpdateField(Server.Bond.UpdateFieldRequest r)
        {
            Db.UpdateField(r.Body.id, r.Body.strValue, r.Body.tableName);
            return new Server.Bond.UpdateFieldResponse(new Server.Bond.UpdateFieldResponseBody());
        }

        public Server.Bond.UpdateFieldWhereResponse UpdateFieldWhere(Server.Bond.UpdateFieldWhereRequest r)
        {
            Db.UpdateFieldWhere(r.Body.strValue, r.Body.strWhere, r.Body.tableName);
            return new Server.Bond.UpdateFieldWhereResponse(new Server.Bond.UpdateFieldWhereResponseBody());
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ReportService : Server.Report.ReportSoap
    {
        public int GetMaxId() { return Db.GetMaxId("Report"); }

        public bool Exists(int Id) { return Db.Exists("Report", Id); }

        public bool Delete(int Id) { return Db.Delete("Report", Id); }

        public Server.Report.AddResponse Add(Server.Report.AddRequest r)
        {
            return new Server.Report.AddResponse(new Server.Report.AddResponseBody(Db.Add("Report", r.Body.model)));
        }

        public Server.Report.UpdateResponse Update(Server.Report.UpdateRequest r)
        {
            return new Server.Report.UpdateResponse(new Server.Report.UpdateResponseBody(Db.Update("Report", r.Body.model)));
        }

        public Server.Report.DeleteListResponse DeleteList(Server.Report.DeleteListRequest r)
        {
            return new Server.Report.DeleteListResponse(new Server.Report.DeleteListResponseBody(Db.DeleteList("Report", r.Body.Idlist)));
        }

        public Server.Report.GetModelResponse GetModel(Server.Report.GetModelRequest r)
        {
            return new Server.Report.GetModelResponse(new Server.Report.GetModelResponseBody(Db.GetModel<Business.Report.Report>("Report", "Id", r.Body.Id)));
        }

        public Server.Report.SearchPageDSResponse SearchPageDS(Server.Report.SearchPageDSRequest r)
        {
            Server.Report.SearchPageDSRequestBody b = r.Body;
            return new Server.Report.SearchPageDSResponse(new Server.Report.SearchPageDSResponseBody(Db.SearchPageDS(b.Page, b.PageSize, b.Where, b.tableName, b.OrderByType, b.OrderByKey)));
        }

        public Server.Report.SearchPageDSCountResponse SearchPageDSCount(Server.Report.SearchPageDSCountRequest r)
        {
            return new Server.Report.SearchPageDSCountResponse(new Server.Report.SearchPageDSCountResponseBody(Db.SearchPageDSCount(r.Body.Where, r.Body.tableName)));
        }

        public Server.Report.QueryResponse Query(Server.Report.QueryRequest r)
        {
            return new Server.Report.QueryResponse(new Server.Report.QueryResponseBody(Db.QueryBytes(r.Body.sql)));
        }

        public Server.Report.UpdateFieldResponse UpdateField(Server.Report.UpdateFieldRequest r)
        {
            Db.UpdateField(r.Body.id, r.Body.strValue, r.Body.tableName);
            return new Server.Report.UpdateFieldResponse(new Server.Report.UpdateFieldResponseBody());
        }

        public Server.Report.UpdateFieldWhereResponse UpdateFieldWhere(Server.Report.UpdateFieldWhereRequest r)
        {
            Db.UpdateFieldWhere(r.Body.strValue, r.Body.strWhere, r.Body.tableName);
            return new Server.Report.UpdateFieldWhereResponse(new Server.Report.UpdateFieldWhereResponseBody());
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class UserService : Server.User.UserSoap
    {
        public int GetMaxId() { return Db.GetMaxId("User"); }

        public bool Exists(int id) { return Db.Exists("User", id); }

        public int Add(Server.User.User model) { return Db.Add("User", model); }

        public int Update(Server.User.User model) { return Db.Update("User", model); }

        public bool Delete(int id) { return Db.Delete("User", id); }

        public bool DeleteList(string idlist) { return Db.DeleteList("User", idlist); }

        public Server.User.User GetModel(int id) { return Db.GetModel<Server.User.User>("User", "Id", id); }

        public Server.User.User GetModelByCache(int id) { return GetModel(id); }

        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return Db.Query("select " + (Top > 0 ? "top " + Top + " " : "") + "* from [User]" + (string.IsNullOrEmpty(strWhere) ? "" : " where " + strWhere)
                + " order by " + (string.IsNullOrEmpty(filedOrder) ? "Id" : filedOrder));
        }

        public Server.User.User[] DataTableToList(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(Db.ToModel<Server.User.User>).ToArray();
        }

        public int GetRecordCount(string strWhere) { return Db.SearchPageDSCount(strWhere, "User"); }

        public bool UpdateSwishOpenTime(Server.User.User model)
        {
            return Db.Execute("update [User] set SwishOpen=@SwishOpen,SwishOpenTime=@SwishOpenTime where Id=@Id", new SqlParameter("@SwishOpen", model.SwishOpen),
                new SqlParameter("@SwishOpenTime", (object)model.SwishOpenTime ?? System.DBNull.Value), new SqlParameter("@Id", model.Id)) > 0;
        }

        /// <summary>The user rows whose No and Pass match (none for a wrong number or password).</summary>
        public DataSet Login(string UserNo, string UserPass, string FromType)
        {
            return Db.Query("select * from [User] where No=@No and Pass=@Pass", new SqlParameter("@No", UserNo), new SqlParameter("@Pass", UserPass));
        }

        /// <summary>Registers a user: the new Id, or a message when the number is taken.</summary>
        public string reg(Server.User.User userModel)
        {
            if (GetModel_No(userModel.No) != null)
                return "用户名已存在";
            return Add(userModel).ToString();
        }

        public Server.User.User GetModel_No(string no) { return Db.GetModel<Server.User.User>("User", "No", no); }

        public void UpdateField_Id(int id, string strValue) { Db.UpdateField(id, strValue, "User"); }

        public Server.User.getModelInt1 GetModel_Id(Server.User.getModelInt request) { return new Server.User.getModelInt1(GetModel(request.id)); }

        public Server.User.SearchPageDSResponse SearchPageDS(Server.User.SearchPageDSRequest r)
        {
            return new Server.User.SearchPageDSResponse(Db.SearchPageDS(r.Page, r.PageSize, r.Where, r.tableName, r.OrderByType, r.OrderByKey));
        }

        public int SearchPageDSCount(int Page, int PageSize, string Where, string tableName, string OrderByType, string OrderByKey)
        {
            return Db.SearchPageDSCount(Where, tableName);
        }

        public Server.User.QueryResponse Query(Server.User.QueryRequest r) { return new Server.User.QueryResponse(Db.QueryBytes(r.sql)); }

        public void UpdateField(int id, string strValue, string tableName) { Db.UpdateField(id, strValue, tableName); }

        public void UpdateFieldWhere(string strValue, string strWhere, string tableName) { Db.UpdateFieldWhere(strValue, strWhere, tableName); }
    }
}

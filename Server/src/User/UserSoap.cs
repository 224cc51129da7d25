namespace Server.User {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://swish.service.example/", ConfigurationName="User.UserSoap")]
    public interface UserSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/GetMaxId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetMaxId();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/Exists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool Exists(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/Add", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int Add(Server.User.User model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int Update(Server.User.User model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool Delete(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/DeleteList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeleteList(string idlist);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/GetModel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Server.User.User GetModel(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/GetModelByCache", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Server.User.User GetModelByCache(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetList(int Top, string strWhere, string filedOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/DataTableToList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Server.User.User[] DataTableToList(System.Data.DataTable dt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/GetRecordCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetRecordCount(string strWhere);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/UpdateSwishOpenTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UpdateSwishOpenTime(Server.User.User model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/Login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet Login(string UserNo, string UserPass, string FromType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/reg", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string reg(Server.User.User userModel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/GetModel_No", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Server.User.User GetModel_No(string no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/UpdateField_Id", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateField_Id(int id, string strValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/getModelInt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Server.User.getModelInt1 GetModel_Id(Server.User.getModelInt request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/SearchPageDS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Server.User.SearchPageDSResponse SearchPageDS(Server.User.SearchPageDSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/SearchPageDSCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int SearchPageDSCount(int Page, int PageSize, string Where, string tableName, string OrderByType, string OrderByKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/Query", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Server.User.QueryResponse Query(Server.User.QueryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/UpdateField", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateField(int id, string strValue, string tableName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://swish.service.example/UpdateFieldWhere", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateFieldWhere(string strValue, string strWhere, string tableName);
    }
}

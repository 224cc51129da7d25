namespace Server.Base
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BaseSoapClient : System.ServiceModel.ClientBase<Server.Base.BaseSoap>, Server.Base.BaseSoap
    {
        
        public BaseSoapClient()
        {
        }
        
        public BaseSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public BaseSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public BaseSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public BaseSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Base.SearchPageDSResponse Server.Base.BaseSoap.SearchPageDS(Server.Base.SearchPageDSRequest request)
        {
            return base.Channel.SearchPageDS(request);
        }
        
        public byte[] SearchPageDS(int Page, int PageSize, string Where, string tableName, string OrderByType, string OrderByKey)
        {
            Server.Base.SearchPageDSRequest inValue = new Server.Base.SearchPageDSRequest();
            inValue.Body = new Server.Base.SearchPageDSRequestBody();
            inValue.Body.Page = Page;
            inValue.Body.PageSize = PageSize;
            inValue.Body.Where = Where;
            inValue.Body.tableName = tableName;
            inValue.Body.OrderByType = OrderByType;
            inValue.Body.OrderByKey = OrderByKey;
            Server.Base.SearchPageDSResponse retVal = ((Server.Base.BaseSoap)(this)).SearchPageDS(inValue);
            return retVal.Body.SearchPageDSResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Base.SearchPageDSCountResponse Server.Base.BaseSoap.SearchPageDSCount(Server.Base.SearchPageDSCountRequest request)
        {
            return base.Channel.SearchPageDSCount(request);
        }
        
        public int SearchPageDSCount(int Page, int PageSize, string Where, string tableName, string OrderByType, string OrderByKey)
        {
            Server.Base.SearchPageDSCountRequest inValue = new Server.Base.SearchPageDSCountRequest();
            inValue.Body = new Server.Base.SearchPageDSCountRequestBody();
            inValue.Body.Page = Page;
            inValue.Body.PageSize = PageSize;
            inValue.Body.Where = Where;
            inValue.Body.tableName = tableName;
            inValue.Body.OrderByType = OrderByType;
            inValue.Body.OrderByKey = OrderByKey;
            Server.Base.SearchPageDSCountResponse retVal = ((Server.Base.BaseSoap)(this)).SearchPageDSCount(inValue);
            return retVal.Body.SearchPageDSCountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Base.QueryResponse Server.Base.BaseSoap.Query(Server.Base.QueryRequest request)
        {
            return base.Channel.Query(request);
        }
        
        public byte[] Query(string sql)
        {
            Server.Base.QueryRequest inValue = new Server.Base.QueryRequest();
            inValue.Body = new Server.Base.QueryRequestBody();
            inValue.Body.sql = sql;
            Server.Base.QueryResponse retVal = ((Server.Base.BaseSoap)(this)).Query(inValue);
            return retVal.Body.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Base.UpdateFieldResponse Server.Base.BaseSoap.UpdateField(Server.Base.UpdateFieldRequest request)
        {
            return base.Channel.UpdateField(request);
        }
        
        public void UpdateField(int id, string strValue, string tableName)
        {
            Server.Base.UpdateFieldRequest inValue = new Server.Base.UpdateFieldRequest();
            inValue.Body = new Server.Base.UpdateFieldRequestBody();
            inValue.Body.id = id;
            inValue.Body.strValue = strValue;
            inValue.Body.tableName = tableName;
            Server.Base.UpdateFieldResponse retVal = ((Server.Base.BaseSoap)(this)).UpdateField(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Base.UpdateFieldWhereResponse Server.Base.BaseSoap.UpdateFieldWhere(Server.Base.UpdateFieldWhereRequest request)
        {
            return base.Channel.UpdateFieldWhere(request);
        }
        
        public void UpdateFieldWhere(string strValue, string strWhere, string tableName)
        {
            Server.Base.UpdateFieldWhereRequest inValue = new Server.Base.UpdateFieldWhereRequest();
            inValue.Body = new Server.Base.UpdateFieldWhereRequestBody();
            inValue.Body.strValue = strValue;
            inValue.Body.strWhere = strWhere;
            inValue.Body.tableName = tableName;
            Server.Base.UpdateFieldWhereResponse retVal = ((Server.Base.BaseSoap)(this)).UpdateFieldWhere(inValue);
        }
    }
}

namespace Server.GoldBuy {
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GoldBuy.GoldBuySoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface GoldBuySoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SearchPageDS", ReplyAction="*")]
        Server.GoldBuy.SearchPageDSResponse SearchPageDS(Server.GoldBuy.SearchPageDSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SearchPageDSCount", ReplyAction="*")]
        Server.GoldBuy.SearchPageDSCountResponse SearchPageDSCount(Server.GoldBuy.SearchPageDSCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Query", ReplyAction="*")]
        Server.GoldBuy.QueryResponse Query(Server.GoldBuy.QueryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateField", ReplyAction="*")]
        Server.GoldBuy.UpdateFieldResponse UpdateField(Server.GoldBuy.UpdateFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateFieldWhere", ReplyAction="*")]
        Server.GoldBuy.UpdateFieldWhereResponse UpdateFieldWhere(Server.GoldBuy.UpdateFieldWhereRequest request);
    }
}

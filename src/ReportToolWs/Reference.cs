/*
 * SOAP client for the report service's GetDBID call. SoapHttpClientProtocol posts a
 * document-literal, wrapped request to the client's current Url and deserializes the reply into a
 * DataSet.
 */
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace Zalsatix.CRM.PrintTool.ReportToolWs
{
    /// <summary>
    /// 报表服务 DrpClientDataDeal.asmx 的 SOAP 客户端
    /// </summary>
    [WebServiceBinding(Name = "DrpClientDataDealSoap", Namespace = "http://tempuri.org/")]
    public class DrpClientDataDeal : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/GetDBID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet GetDBID(string dbXml)
        {
            // Invoke returns the response parts in order, and the DataSet result is the only one.
            object[] results = Invoke("GetDBID", new object[] { dbXml });
            return (DataSet)results[0];
        }
    }
}

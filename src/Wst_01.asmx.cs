/*
 * Exposes a SOAP method that feeds the caller's XML string to a new clsFHL_Wst_01 instance. After
 * the outgoing XML is saved, it returns that instance's response text as CDATA.
 */
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Xml;

namespace FH_wsDMS
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class Wst_01 : System.Web.Services.WebService
    {

        [WebMethod]
        public XmlCDataSection FHL_Wst_01(string xmlWst_01)
        {
            clsXML_Functions.clsFHL_Wst_01 objFHL_Wst_01 = new clsXML_Functions.clsFHL_Wst_01();
            objFHL_Wst_01.Procesa(xmlWst_01);
            objFHL_Wst_01.XML_Saliente_Guarda();          //Guarda el XML que envía el proveedor a FENRADEX
            // The empty document is used only to create the CDATA node, so the response markup is
            // sent unescaped.
            XmlDocument doc = new XmlDocument();
            return doc.CreateCDataSection(objFHL_Wst_01.FHL_Wst_03_Resp_ToString());

        }

    }
}

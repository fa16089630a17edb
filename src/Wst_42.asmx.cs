/*
 * Exposes a SOAP method that runs the caller's XML through a new clsFHL_Wst_42 instance and
 * returns its response text as CDATA. The response comes from FHL_Wst_03_Resp_ToString, the same
 * call the other services use.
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
    public class Wst_42 : System.Web.Services.WebService
    {

        [WebMethod]
        public XmlCDataSection FHL_Wst_42(string xmlWst_42)
        {
            clsXML_Functions.clsFHL_Wst_42 objFHL_Wst_42 = new clsXML_Functions.clsFHL_Wst_42();
            // The user id is fixed at 27 before processing.
            objFHL_Wst_42.ID_PersonaUsuario = 27;
            objFHL_Wst_42.Procesa(xmlWst_42);
            objFHL_Wst_42.XML_Saliente_Guarda();          //Guarda el XML que envía el proveedor a FENRADEX
            XmlDocument doc = new XmlDocument();
            return doc.CreateCDataSection(objFHL_Wst_42.FHL_Wst_03_Resp_ToString());
        }

    }
}

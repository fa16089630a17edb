/*
 * Exposes a SOAP method that passes the caller's XML string to a new clsFHL_Wst_00 instance. The
 * instance processes the XML and saves the outgoing XML, and its response text is then returned
 * inside a CDATA section.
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
    public class Wst_00 : System.Web.Services.WebService
    {

        [WebMethod]
        public XmlCDataSection FHL_Wst_00(string xmlWst_00)
        {
            clsXML_Functions.clsFHL_Wst_00 objFHL_Wst_00 = new clsXML_Functions.clsFHL_Wst_00();
            // The user id is fixed at 27 and is set before Procesa runs.
            objFHL_Wst_00.ID_PersonaUsuario = 27;
            objFHL_Wst_00.Procesa(xmlWst_00);
            objFHL_Wst_00.XML_Saliente_Guarda();          //Guarda el XML que envía el proveedor a FENRADEX
            XmlDocument doc = new XmlDocument();
            return doc.CreateCDataSection(objFHL_Wst_00.FHL_Wst_03_Resp_ToString());

        }




    }
}

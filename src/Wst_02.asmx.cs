/*
 * Exposes a SOAP method that processes the caller's XML through a new clsFHL_Wst_02 instance and
 * saves the outgoing XML. It then returns the instance's response text wrapped in CDATA.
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
    public class Wst_02 : System.Web.Services.WebService
    {

        [WebMethod]
        public XmlCDataSection FHL_Wst_02(string xmlWst_02)
        {
            clsXML_Functions.clsFHL_Wst_02 objFHL_Wst_02 = new clsXML_Functions.clsFHL_Wst_02();
            objFHL_Wst_02.ID_PersonaUsuario = 27;
            // Procesa runs after the fixed user id 27 is set and before the save and response
            // calls, all on this one instance.
            objFHL_Wst_02.Procesa(xmlWst_02);
            objFHL_Wst_02.XML_Saliente_Guarda();          //Guarda el XML que envía el proveedor a FENRADEX
            XmlDocument doc = new XmlDocument();
            return doc.CreateCDataSection(objFHL_Wst_02.FHL_Wst_03_Resp_ToString());

        }


    }
}

/*
 * Checks incoming XML messages of a few fixed kinds, saves each received text to disk and builds a
 * short XML reply. Each nested subclass only fixes the root name its message must have. Procesa
 * parses the text and records a reason on failure. XML_Saliente_Guarda writes that text, and
 * FHL_Wst_03_Resp_ToString reports OK or ERROR. Call Procesa first, because until then no reason
 * is set and the reply says OK.
 */
using System;
using System.IO;
using System.Web;
using System.Xml;
using System.Xml.Linq;

namespace FH_wsDMS
{
    public class clsXML_Functions
    {
        // The work of every message; each class below only names its own message.
        public abstract class clsFHL_Wst
        {
            private readonly string strMensaje;
            private string strXML;
            private string strError;

            public int ID_PersonaUsuario { get; set; }

            protected clsFHL_Wst(string mensaje)
            {
                strMensaje = mensaje;
            }

            // Accepts the text when it is well-formed and its root is this message; else keeps the reason.
            public void Procesa(string xml)
            {
                // Null becomes empty text, which LoadXml rejects, so it ends as a recorded error.
                strXML = xml ?? "";
                // Clears any earlier reason, so an object can take a new message.
                strError = null;
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(strXML);
                    // LocalName ignores a prefix, so a prefixed root with the same name also
                    // passes.
                    if (doc.DocumentElement.LocalName != strMensaje)
                        strError = "Se esperaba el mensaje " + strMensaje;
                }
                catch (XmlException ex)
                {
                    strError = ex.Message;
                }
            }

            // Saves the text as received into App_Data, accepted or not.
            public void XML_Saliente_Guarda()
            {
                string carpeta = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data");
                Directory.CreateDirectory(carpeta);
                // The name joins message, user number and a millisecond timestamp.
                File.WriteAllText(Path.Combine(carpeta, strMensaje + "_" + ID_PersonaUsuario + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xml"), strXML);
            }

            public string FHL_Wst_03_Resp_ToString()
            {
                return new XElement("FHL_Wst_03_Resp",
                    new XElement("Mensaje", strMensaje),
                    new XElement("Estatus", strError == null ? "OK" : "ERROR"),
                    new XElement("Descripcion", strError)).ToString(SaveOptions.DisableFormatting);
            }
        }

        public class clsFHL_Wst_00 : clsFHL_Wst { public clsFHL_Wst_00() : base("FHL_Wst_00") { } }
        public class clsFHL_Wst_01 : clsFHL_Wst { public clsFHL_Wst_01() : base("FHL_Wst_01") { } }
        public class clsFHL_Wst_02 : clsFHL_Wst { public clsFHL_Wst_02() : base("FHL_Wst_02") { } }
        public class clsFHL_Wst_42 : clsFHL_Wst { public clsFHL_Wst_42() : base("FHL_Wst_42") { } }
    }
}

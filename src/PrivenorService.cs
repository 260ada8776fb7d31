using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace BrateLin
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "PrivenorBinding", Namespace = "urn:Privenor")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TutkimuksenTiedotData))]
    public class PrivenorService : System.Web.Services.Protocols.SoapHttpClientProtocol, IPrivenorService
    {
        private System.Threading.SendOrPostCallback tallennaLaboratorioOperationCompleted;
        /// <remarks/>
        public PrivenorService()
        {
            Settings settings = new Settings(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\config.xml");
            this.Url = settings.getSetting("service_url");
        }


        /// <remarks/>
        public event tallennaLaboratorioCompletedEventHandler tallennaLaboratorioCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Privenor#tallennaLaboratorio", RequestNamespace = "urn:Privenor", ResponseNamespace = "urn:Privenor")]
        [return: System.Xml.Serialization.SoapElementAttribute("palautekoodi")]
        public int tallennaLaboratorio(string salasana, string tyyppi, int lahetenumero, int potilasnumero, string vastaus, TutkimuksenTiedotData[] analysaattori_data, out string palauteviesti)
        {
            object[] results = this.Invoke("tallennaLaboratorio", new object[] {
                        salasana,
                        tyyppi,
                        lahetenumero,
                        potilasnumero,
                        vastaus,
                        analysaattori_data});
            palauteviesti = ((string)(results[1]));
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void tallennaLaboratorioAsync(string salasana, string tyyppi, int lahetenumero, int potilasnumero, string vastaus, TutkimuksenTiedotData[] analysaattori_data)
        {
            this.tallennaLaboratorioAsync(salasana, tyyppi, lahetenumero, potilasnumero, vastaus, analysaattori_data, null);
        }

        /// <remarks/>
        public void tallennaLaboratorioAsync(string salasana, string tyyppi, int lahetenumero, int potilasnumero, string vastaus, TutkimuksenTiedotData[] analysaattori_data, object userState)
        {
            if ((this.tallennaLaboratorioOperationCompleted == null))
            {
                this.tallennaLaboratorioOperationCompleted = new System.Threading.SendOrPostCallback(this.OntallennaLaboratorioOperationCompleted);
            }
            this.InvokeAsync("tallennaLaboratorio", new object[] {
                        salasana,
                        tyyppi,
                        lahetenumero,
                        potilasnumero,
                        vastaus,
                        analysaattori_data}, this.tallennaLaboratorioOperationCompleted, userState);
        }

        private void OntallennaLaboratorioOperationCompleted(object arg)
        {
            if ((this.tallennaLaboratorioCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.tallennaLaboratorioCompleted(this, new tallennaLaboratorioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public delegate void tallennaLaboratorioCompletedEventHandler(object sender, tallennaLaboratorioCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class tallennaLaboratorioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal tallennaLaboratorioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "urn:Privenor")]
    public class TutkimuksenTiedotData
    {

        /// <remarks/>
        public string Arvo;

        /// <remarks/>
        public string ArvonNimi;

        /// <remarks/>
        public string Tulos;

        /// <remarks/>
        public string Yksikko;

        /// <remarks/>
        public string Halytys;

        /// <remarks/>
        public string Viite_ala;

        /// <remarks/>
        public string Viite_yla;

        /// <remarks/>
        public TutkimuksenTiedotData()
        {
        }

        /// <remarks/>
        public TutkimuksenTiedotData(string arvo, string arvonNimi, string tulos, string yksikko, string halytys, string viite_ala, string viite_yla)
        {
            this.Arvo = arvo;
            this.ArvonNimi = arvonNimi;
            this.Tulos = tulos;
            this.Yksikko = yksikko;
            this.Halytys = halytys;
            this.Viite_ala = viite_ala;
            this.Viite_yla = viite_yla;
        }
    }

    /// <remarks/>
    public interface IPrivenorService
    {

        /// <remarks/>
        int tallennaLaboratorio(string salasana, string tyyppi, int lahetenumero, int potilasnumero, string vastaus, TutkimuksenTiedotData[] analysaattori_data, out string palauteviesti);
    }
}

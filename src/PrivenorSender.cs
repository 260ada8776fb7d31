/*
 * Turns a parsed lab result into records for the Privenor SOAP service and sends them in one
 * synchronous call. It returns the service's message text; the numeric return code is not kept.
 */
using System.Collections.Generic;
using System.Web.Services;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace BrateLin
{
    class PrivenorSender
    {
        string passWD = "";
        string url = "";
        public PrivenorSender(string _url, string _passwd)
        {
            passWD = _passwd;
            url = _url;
        }

        public string sendToPrivenor(LabResultReader result, int patient_id_as) {

            int lahetenro = 0;
            int potilasero = 0;
            // A patient_id_as of 1 puts the patient number into potilasero, and any other value
            // puts it into lahetenro. The other one stays 0, as does a number whose text does not
            // parse as an int.
            if (patient_id_as == 1) {
                int.TryParse(result.patient_no, out potilasero);
            }
            else {
                int.TryParse(result.patient_no, out lahetenro);
            }

            string vastaus = "";
            string errorMsg = "";
            
            PrivenorService service = new PrivenorService();
            // Replaces the URL that the service constructor read from config.xml.
            service.Url = url;

            TutkimuksenTiedotData[] tiedot = resultsFormer(result);

            service.tallennaLaboratorio(passWD, result.device + " " + result.version, potilasero, lahetenro, vastaus, 
                tiedot, out errorMsg);

            return errorMsg;
        }

        TutkimuksenTiedotData[] resultsFormer(LabResultReader result) {
            List<TutkimuksenTiedotData> parsedResults = new List<TutkimuksenTiedotData>();
            foreach (Result r in result.results) {
                TutkimuksenTiedotData tied = new TutkimuksenTiedotData();
                // The name fills both Arvo and ArvonNimi. Status, annotation, histogram fields and
                // references are not sent.
                tied.Arvo = r.name;
                tied.ArvonNimi = r.name;
                tied.Halytys = r.flag;
                tied.Tulos = r.value;
                tied.Viite_ala = r.min;
                tied.Viite_yla = r.max;
                tied.Yksikko = r.unit;

                parsedResults.Add(tied);
            }

            return parsedResults.ToArray();
        }
    }
}

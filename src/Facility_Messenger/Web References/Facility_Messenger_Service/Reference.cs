/*
 * SOAP client proxy for three operations of the downtime service: one returns an area's downtimes,
 * and the other two send equipment details and return nothing.
 */
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Facility_Messenger.Facility_Messenger_Service
{
    //web reference proxy of FM_Service1.asmx (SOAP 1.1, document/literal)
    [WebServiceBinding(Name = "FM_Service1Soap", Namespace = "http://tempuri.org/")]
    public partial class FM_Service1 : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/getDowntimes")]
        public PostR[] getDowntimes(string area)
        {
            // Invoke returns the response's out values as an object array; element 0 is the
            // operation's return value, cast here to the PostR array.
            return (PostR[])Invoke("getDowntimes", new object[] { area })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/addCall")]
        public void addCall(string equip, string user, string ftype)
        {
            Invoke("addCall", new object[] { equip, user, ftype });
        }

        [SoapDocumentMethod("http://tempuri.org/addUp")]
        public void addUp(string equip, string ftype)
        {
            Invoke("addUp", new object[] { equip, ftype });
        }
    }
}

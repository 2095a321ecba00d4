using System.Net;
using GALRARIX.OptionsModular;

namespace GALRARIX.HttpRemote2
{
    ///<summary>The web remote's settings: whether its server runs (it starts with the program when it ran at the end),
    /// and the address ("" = all of this computer's addresses) and port it listens on.</summary>
    public class HttpRemoteServerOption : BaseOptionObject
    {
        public readonly BooleanOption Enabled = new BooleanOption(false);
        public readonly StringOption Address = new StringOption("");
        public readonly IntegerOption Port = new IntegerOption(8080);

        public IPEndPoint EndPoint
        {
            get { return new IPEndPoint(Address.Value == "" ? IPAddress.Any : IPAddress.Parse(Address.Value), Port.Value); }
        }
    }
}

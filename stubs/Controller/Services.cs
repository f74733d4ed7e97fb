// Stand-in controller (see Program.cs): the Thrift services carried in ConfirmedPrivateTransfer.
// Service 522 holds the invoke envelope (IBLTransport): its parameters are a Thrift call for one of
// the inner services (authentication, basic authentication, application selection, H1 load and
// configuration, file transfer), run here by the generated processors. Services 527 and 528 carry plain Thrift calls (file transfer,
// configuration).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using BACnetDataModel;
using Siemens.BT.authentication;
using Siemens.BT.authenticationBasic;
using Siemens.BT.BLLS;
using Siemens.BT.Messaging;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Controller
{
    /// <summary>
    /// Dispatches each ConfirmedPrivateTransfer body to a Thrift processor while holding a lock on
    /// the instance. Service 522 goes to the invoke envelope, and 527 and 528 go straight to the
    /// file-transfer and configuration processors. Any other number gives null, and so does any
    /// exception, which is also reported. Run passes the request bytes through TBinaryProtocol and
    /// returns what the processor wrote. Invoke unpacks the inner call, inflating it when it is
    /// zlib-compressed, and tries the inner processors in list order. It keeps the first reply that
    /// is not an exception message, or else the last reply, and the envelope's result code is 0
    /// either way. The peer field holds the sender of the current request, so the login handlers
    /// can pass it to the device.
    /// </summary>
    internal sealed class Services : IBLTransport.IVersionedService
    {
        private readonly Device device;
        private readonly TProcessor transport;
        private readonly List<TProcessor> invoked = new List<TProcessor>();
        private readonly Dictionary<uint, TProcessor> direct = new Dictionary<uint, TProcessor>();
        private Address peer;

        public Services(Device device)
        {
            this.device = device;
            transport = new IBLTransport.ServiceProcessor(this);
            invoked.Add(new AuthenticationService.AuthenticationProcessor(new Authentication(this)));
            invoked.Add(new AuthenticationBasicService.AuthenticationBasicProcessor(new AuthenticationBasic(this)));
            invoked.Add(new ApplSelection.Processor(new Selection(this)));
            var loading = new Loading(device);
            invoked.Add(new Siemens.BT.H1LS.H1LoadService.Processor(loading));
            invoked.Add(new Siemens.BT.H1CF.H1ConfigService.Processor(loading));
            invoked.Add(new Siemens.BT.BLFS.BLFSService.Processor(loading));
            direct[527] = new Siemens.BT.BLFS.BLFSService.Processor(loading);
            direct[528] = new Siemens.BT.H1CF.H1ConfigService.Processor(loading);
        }

        /// <summary>
        /// Answers one private transfer: the reply bytes, or null for a service it does not offer.
        /// </summary>
        public byte[] Handle(Address from, uint serviceNumber, byte[] request)
        {
            lock (this)
            {
                peer = from;
                TProcessor processor;
                if (serviceNumber == 522)
                {
                    processor = transport;
                }
                else if (!direct.TryGetValue(serviceNumber, out processor))
                {
                    return null;
                }
                try
                {
                    return Run(processor, request);
                }
                catch (Exception e)
                {
                    Program.Report("private transfer " + serviceNumber + ": " + e.Message);
                    return null;
                }
            }
        }

        private static byte[] Run(TProcessor processor, byte[] request)
        {
            var output = new MemoryStream();
            var protocol = new TBinaryProtocol(new TStreamTransport(new MemoryStream(request), output));
            processor.Process(protocol, protocol);
            return output.ToArray();
        }

        public string GetInterfaceVersion() => Program.FirmwareVersion;

        /// <summary>
        /// The invoke envelope: the inner call goes to the first service that knows its name.
        /// </summary>
        public InvokeResult Invoke(InvokeRequest request)
        {
            bool zlib = request.ContentType == ContentType.ZLIB_COMPRESSED_THRIFT_BINARY;
            byte[] input = zlib ? Inflate(request.InParameterValues) : request.InParameterValues;
            byte[] output = null;
            foreach (var processor in invoked)
            {
                output = Run(processor, input);
                var reply = new TBinaryProtocol(new TStreamTransport(new MemoryStream(output), null));
                if (reply.ReadMessageBegin().Type != TMessageType.Exception)
                {
                    break;
                }
            }
            var code = new Result();
            code.SetErrCode(0);
            code.SetErrText(string.Empty);
            return new InvokeResult
            {
                ResultCode = code,
                ContentType = request.ContentType,
                OutParameterValues = zlib ? Deflate(output) : output
            };
        }

        /// <summary>
        /// Zlib: a 2-byte header, raw deflate data, the Adler-32 of the data.
        /// </summary>
        private static byte[] Inflate(byte[] data)
        {
            // Only the 2-byte zlib header is skipped; the trailing Adler-32 is never read or
            // checked, unlike a zlib reader, which rejects a wrong checksum.
            using (var inflater = new DeflateStream(new MemoryStream(data, 2, data.Length - 2), CompressionMode.Decompress))
            using (var result = new MemoryStream())
            {
                inflater.CopyTo(result);
                return result.ToArray();
            }
        }

        private static byte[] Deflate(byte[] data)
        {
            var result = new MemoryStream();
            result.WriteByte(0x78);
            result.WriteByte(0x9C);
            using (var deflater = new DeflateStream(result, CompressionMode.Compress, true))
            {
                deflater.Write(data, 0, data.Length);
            }
            uint a = 1, b = 0;
            foreach (byte x in data)
            {
                a = (a + x) % 65521;
                b = (b + a) % 65521;
            }
            uint adler = (b << 16) | a;
            result.WriteByte((byte)(adler >> 24));
            result.WriteByte((byte)(adler >> 16));
            result.WriteByte((byte)(adler >> 8));
            result.WriteByte((byte)adler);
            return result.ToArray();
        }

        private static string Decode(string base64)
        {
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
            }
            catch (FormatException)
            {
                return base64;
            }
        }

        private sealed class Authentication : AuthenticationService.IAuthenticationService
        {
            private readonly Services owner;

            public Authentication(Services owner)
            {
                this.owner = owner;
            }

            private AuthenticationResult Check(string username, string password)
            {
                bool valid = owner.device.CheckLogin(owner.peer, username, password);
                var result = new AuthenticationResult();
                result.SetAuthenticationToken(valid ? Guid.NewGuid().ToString("N") : string.Empty);
                result.SetValid(valid);
                result.SetState(valid ? Siemens.BT.authentication.AuthenticationState.VALID : Siemens.BT.authentication.AuthenticationState.INVALID);
                return result;
            }

            public AuthenticationResult Login(string username, string password) => Check(username, password);

            public AuthenticationResult LoginStruct(string username, PasswordValue password) => Check(username, Decode(password.GetValue()));

            public AuthenticationResult Logout(string authToken)
            {
                owner.device.Logout(owner.peer);
                var result = new AuthenticationResult();
                result.SetValid(true);
                result.SetState(Siemens.BT.authentication.AuthenticationState.INVALID);
                return result;
            }

            public string GetInterfaceVersion() => Program.FirmwareVersion;

            public AuthenticationResult Authenticate(string authToken) => throw new NotSupportedException();
            public AuthenticationResult AuthenticateAndAuthorize(string authToken, THashSet<string> requiredCapabilities) => throw new NotSupportedException();
            public AuthenticationResult AuthenticateUsernamePassword(string username, string password) => throw new NotSupportedException();
            public AuthenticationResult AuthenticateUsernamePasswordStruct(string username, PasswordValue password) => throw new NotSupportedException();
            public AuthenticationResult LoginStructAndAuthorize(string username, PasswordValue password, THashSet<string> requiredCapabilities) => throw new NotSupportedException();
            public AuthenticationResult ChangePassword(string authToken, string oldPassword, string newPassword) => throw new NotSupportedException();
            public AuthenticationResult ChangePasswordStruct(string authToken, PasswordValue oldPassword, PasswordValue newPassword) => throw new NotSupportedException();
            public Siemens.BT.authentication.PasswordPolicy GetPasswordPolicy() => throw new NotSupportedException();
        }

        private sealed class AuthenticationBasic : AuthenticationBasicService.IAuthenticationBasic
        {
            private readonly Services owner;

            public AuthenticationBasic(Services owner)
            {
                this.owner = owner;
            }

            public AuthenticationBasicResult Login(LoginStructData data)
            {
                bool valid = owner.device.CheckLogin(owner.peer, data.GetUsername(), Decode(data.GetPassword().GetValue()));
                var result = new AuthenticationBasicResult();
                result.SetResult(valid ? 0 : 1);
                result.SetAuthToken(valid ? Guid.NewGuid().ToString("N") : string.Empty);
                result.SetAuthState(valid ? Siemens.BT.authenticationBasic.AuthenticationState.AUTHSTAT_VALID : Siemens.BT.authenticationBasic.AuthenticationState.AUTHSTAT_INVALID);
                return result;
            }

            public AuthenticationBasicResult Logout(LogoutStructData data)
            {
                owner.device.Logout(owner.peer);
                var result = new AuthenticationBasicResult();
                result.SetResult(0);
                result.SetAuthState(Siemens.BT.authenticationBasic.AuthenticationState.AUTHSTAT_INVALID);
                return result;
            }

            public string GetInterfaceVersion() => Program.FirmwareVersion;

            public AuthenticationBasicResult ChangePassword(ChangePasswordStructData data) => throw new NotSupportedException();
            public Siemens.BT.authenticationBasic.PasswordPolicy GetPasswordPolicy() => throw new NotSupportedException();
        }

        private sealed class Selection : ApplSelection.ISelectionHandler
        {
            private readonly Services owner;

            public Selection(Services owner)
            {
                this.owner = owner;
            }

            public void GoToFactoryDefaults()
            {
                Program.Report("factory defaults");
            }

            public string GetInterfaceVersion() => Program.FirmwareVersion;

            public GetBIDDListResult GetBIDDList(GetBIDDListData data) => throw new NotSupportedException();
            public CleanBIDDResult CleanBIDD(CleanBIDDData data) => throw new NotSupportedException();
        }
    }
}

/*
 * Checks how BRIVARIOException turns failures from a Refit client into an ExceptionType and a
 * message for the user. Refusal makes the handler answer with an error status and body, so Refit
 * throws ApiException; TransportFailure makes the handler throw an HttpRequestException, which
 * Refit is expected to surface as some ApiExceptionBase. Either exception is then wrapped in a
 * BRIVARIOException, whose fields the tests read. Refusals are mapped by the MessageDev code in
 * the JSON envelope, bodies that are not an envelope and 502 get fixed messages, and transport
 * failures are split by their inner SocketException.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using BRIVARIO.Abstractions.Apis;
using BRIVARIO.Abstractions.Common;
using Refit;
using Xunit;

namespace BRIVARIO.Tests
{
    public class BRIVARIOExceptionTests
    {
        /// <summary>
        /// GetLatestVersionAsync is used only as a call that reaches the handler; the status and
        /// body decide the outcome.
        /// </summary>
        static async Task<BRIVARIOException> Refusal(HttpStatusCode status, string body)
        {
            var server = new RecordingHandler { Status = status }.Answer(body);
            var error = await Assert.ThrowsAsync<ApiException>(() => server.Client<IAppApi>().GetLatestVersionAsync());
            return new BRIVARIOException(error);
        }

        static async Task<BRIVARIOException> TransportFailure(HttpRequestException failure)
        {
            var server = new RecordingHandler { Failure = failure };
            // ThrowsAnyAsync accepts any ApiExceptionBase subtype, since the test only needs
            // whatever Refit throws for a failed send.
            var error = await Assert.ThrowsAnyAsync<ApiExceptionBase>(() => server.Client<IAppApi>().GetLatestVersionAsync());
            return new BRIVARIOException(error);
        }

        /// <summary>
        /// Each known code maps to the ExceptionType of the same name; an unknown code such as
        /// 'SomethingElse' falls back to Unknown.
        /// </summary>
        [Theory]
        [InlineData(CustomExceptions.OldVersion, ExceptionType.OldVersion)]
        [InlineData(CustomExceptions.LoginFaild, ExceptionType.LoginFaild)]
        [InlineData(CustomExceptions.AuthorizationTokenInvalid, ExceptionType.AuthorizationTokenInvalid)]
        [InlineData(CustomExceptions.AlreadyExist, ExceptionType.AlreadyExist)]
        [InlineData(CustomExceptions.InvalidInput, ExceptionType.InvalidInput)]
        [InlineData(CustomExceptions.Unknown, ExceptionType.Unknown)]
        [InlineData("SomethingElse", ExceptionType.Unknown)]
        public async Task ServerRefusalIsMappedByItsCode(string code, ExceptionType expected)
        {
            // The doubled braces in the interpolated string produce literal braces, giving a JSON
            // envelope with Status false, Message 'Refused' and the code in MessageDev.
            var error = await Refusal(HttpStatusCode.BadRequest, $"{{'Status':false,'Message':'Refused','MessageDev':'{code}'}}");

            Assert.Equal(expected, error.ExceptionType);
            Assert.Equal("Refused", error.ExceptionMessage);
        }

        [Fact]
        public async Task OldVersionCarriesTheLastAppVersion()
        {
            // The Data of an OldVersion refusal is expected to be read into LastAppVersion.
            var error = await Refusal(HttpStatusCode.BadRequest,
                "{'Status':false,'Message':'Update','MessageDev':'OldVersion','Data':{'Version':'2.0.0','Minimum':true,'DeviceType':'Desktop'}}");

            Assert.Equal(ExceptionType.OldVersion, error.ExceptionType);
            Assert.Equal("2.0.0", error.LastAppVersion.Version);
            Assert.True(error.LastAppVersion.Minimum);
        }

        /// <summary>
        /// An empty body and an HTML page both lack the envelope, so the result is Unknown with a
        /// fixed message instead of a server message.
        /// </summary>
        [Theory]
        [InlineData(HttpStatusCode.NotFound, "")]
        [InlineData(HttpStatusCode.Unauthorized, "<html>401</html>")]
        public async Task RefusalWithoutAnEnvelopeIsServerUnavailable(HttpStatusCode status, string body)
        {
            var error = await Refusal(status, body);

            Assert.Equal(ExceptionType.Unknown, error.ExceptionType);
            Assert.Equal("Сервер временно недоступен! Попробуйте повторить попытку", error.ExceptionMessage);
        }

        [Fact]
        public async Task BadGatewayIsNoInternetWithoutReadingTheBody()
        {
            // The HTML body would not parse as an envelope either; 502 is expected to be
            // NoInternet, paired with the same message as the unparsed refusals.
            var error = await Refusal(HttpStatusCode.BadGateway, "<html>bad gateway</html>");

            Assert.Equal(ExceptionType.NoInternet, error.ExceptionType);
            Assert.Equal("Сервер временно недоступен! Попробуйте повторить попытку", error.ExceptionMessage);
            // No LastAppVersion is read for 502.
            Assert.Null(error.LastAppVersion);
        }

        [Theory]
        [InlineData(SocketError.ConnectionRefused)]
        [InlineData(SocketError.NetworkUnreachable)]
        public async Task UnreachableNetworkIsNoNetwork(SocketError socketError)
        {
            // ConnectionRefused and NetworkUnreachable as the inner socket error are expected to
            // give NoNetwork.
            var error = await TransportFailure(new HttpRequestException("down", new SocketException((int)socketError)));

            Assert.Equal(ExceptionType.NoNetwork, error.ExceptionType);
            Assert.Equal("Отсутствует подключение сети! Проверьте сетевое подключение", error.ExceptionMessage);
        }

        [Fact]
        public async Task OtherSocketErrorsAreNoInternet()
        {
            // A socket error outside those two, here HostNotFound, gives NoInternet.
            var error = await TransportFailure(new HttpRequestException("no host", new SocketException((int)SocketError.HostNotFound)));

            Assert.Equal(ExceptionType.NoInternet, error.ExceptionType);
            Assert.Equal("Отсутствует подключение к интернету! Проверьте подключение к интернету", error.ExceptionMessage);
        }

        [Fact]
        public async Task TransportErrorWithoutSocketIsNoInternet()
        {
            // With no inner SocketException the failure is still NoInternet.
            var error = await TransportFailure(new HttpRequestException("no route"));

            Assert.Equal(ExceptionType.NoInternet, error.ExceptionType);
            Assert.Equal("Отсутствует подключение к интернету! Проверьте подключение к интернету", error.ExceptionMessage);
        }

        [Fact]
        public void AnyOtherExceptionIsUnknown()
        {
            // An exception that is not from Refit is expected to be Unknown, with the same message
            // as the unparsed refusals.
            var error = new BRIVARIOException(new InvalidOperationException());

            Assert.Equal(ExceptionType.Unknown, error.ExceptionType);
            Assert.Equal("Сервер временно недоступен! Попробуйте повторить попытку", error.ExceptionMessage);
        }
    }
}

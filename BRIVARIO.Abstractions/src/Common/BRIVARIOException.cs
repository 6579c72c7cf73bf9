/*
 * Turns a failed HTTP call into one exception carrying a category, a user-facing message and, when
 * the server sent one, app-version data. The constructor that takes an exception picks one of
 * three paths. A Refit API error is sorted by status code and then by the MessageDev field of its
 * error body. A transport failure is sorted by its underlying socket error. Anything else becomes
 * Unknown. Callers are meant to read ExceptionType and ExceptionMessage rather than the base
 * Message, which this constructor leaves at its default.
 */
using BRIVARIO.Abstractions.DataTransferObjects;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;

namespace BRIVARIO.Abstractions.Common
{
    public class BRIVARIOException : Exception
    {
        /// <summary>
        /// Sets only the base Message, so ExceptionType keeps its default enum value and
        /// ExceptionMessage and LastAppVersion stay null.
        /// </summary>
        public BRIVARIOException(string message) : base(message) { }

        public BRIVARIOException(Exception e)
        {

            // Refit raises ApiException when the server answered with a non-success status, so a
            // response body may exist here.
            if(e is Refit.ApiException apiException)
            {
                // A 502 is reported as no internet without reading the body, and no version data
                // is kept.
                if(apiException.StatusCode == HttpStatusCode.BadGateway)
                {
                    ExceptionType = ExceptionType.NoInternet;
                    ExceptionMessage = $"Сервер временно недоступен! Попробуйте повторить попытку";
                    LastAppVersion = null;
                    return;
                }

                // This blocks synchronously on reading the error body and expects the server's
                // Response envelope with app-version data. An empty or unreadable body is reported
                // as the server being temporarily unavailable.
                Response<AppVersionResponseDto> response = null;
                try { response = apiException.GetContentAsAsync<Response<AppVersionResponseDto>>().GetAwaiter().GetResult(); } catch (Exception) { }
                if (response == null)
                {
                    // LastAppVersion is not assigned on this path and stays null.
                    ExceptionType = ExceptionType.Unknown;
                    ExceptionMessage = $"Сервер временно недоступен! Попробуйте повторить попытку";
                    return;
                }
                // MessageDev is checked against the CustomExceptions constants in order. The first
                // match picks the category, and the server's own Message and Data are kept.
                if (response.MessageDev == CustomExceptions.OldVersion)
                {
                    ExceptionType = ExceptionType.OldVersion;
                    ExceptionMessage = response.Message;
                    LastAppVersion = response.Data;
                    return;
                }
                else if (response.MessageDev == CustomExceptions.LoginFaild)
                {
                    ExceptionType = ExceptionType.LoginFaild;
                    ExceptionMessage = response.Message;
                    LastAppVersion = response.Data;
                    return;
                }
                else if (response.MessageDev == CustomExceptions.AuthorizationTokenInvalid)
                {
                    ExceptionType = ExceptionType.AuthorizationTokenInvalid;
                    ExceptionMessage = response.Message;
                    LastAppVersion = response.Data;
                    return;
                }
                else if (response.MessageDev == CustomExceptions.AlreadyExist)
                {
                    ExceptionType = ExceptionType.AlreadyExist;
                    ExceptionMessage = response.Message;
                    LastAppVersion = response.Data;
                    return;
                }
                else if (response.MessageDev == CustomExceptions.InvalidInput)
                {
                    ExceptionType = ExceptionType.InvalidInput;
                    ExceptionMessage = response.Message;
                    LastAppVersion = response.Data;
                    return;
                }
                else if (response.MessageDev == CustomExceptions.Unknown)
                {
                    ExceptionType = ExceptionType.Unknown;
                    ExceptionMessage = response.Message;
                    LastAppVersion = response.Data;
                    return;
                }
                else
                {
                    // A MessageDev matching none of the constants, including a null one, ends up
                    // as Unknown with the server's Message, the same result as the explicit
                    // Unknown branch.
                    ExceptionType = ExceptionType.Unknown;
                    ExceptionMessage = response.Message;
                    LastAppVersion = response.Data;
                    return;
                }
            }
            else if ((e is Refit.ApiRequestException ? e.InnerException : e) is HttpRequestException httpException)
            {
                // Refit hands a transport failure on inside an ApiRequestException. A socket
                // failure under the HTTP error separates a local network problem from a
                // general lack of internet.
                var socketException = httpException.InnerException as SocketException;
                // Without a SocketException underneath, the failure is still reported as no
                // internet, skipping the finer network check.
                if (socketException != null)
                { 
                    switch (socketException.SocketErrorCode)
                    {
                        // Only these two codes count as a local network problem (NoNetwork). Every
                        // other socket code falls to the default branch.
                        case SocketError.NetworkUnreachable:
                        case SocketError.ConnectionRefused:
                            ExceptionType = ExceptionType.NoNetwork;
                            ExceptionMessage = $"Отсутствует подключение сети! Проверьте сетевое подключение";
                            break;
                        // Any other socket error, such as a host not found or a time-out, is a
                        // general lack of internet.
                        default:
                            ExceptionType = ExceptionType.NoInternet;
                            ExceptionMessage = $"Отсутствует подключение к интернету! Проверьте подключение к интернету";
                            break;
                    }
                    return;
                }
                else
                {
                    // This branch has no return but is the last statement reached, so the
                    // constructor ends here as well.
                    ExceptionType = ExceptionType.NoInternet;
                    ExceptionMessage = $"Отсутствует подключение к интернету! Проверьте подключение к интернету";
                }
            }
            else {
                // Any exception that is neither a Refit API error nor an HTTP transport failure
                // lands here with a fixed message and no version data.
                ExceptionType = ExceptionType.Unknown;
                ExceptionMessage = $"Сервер временно недоступен! Попробуйте повторить попытку";
                return;
            }
        }


        /// <summary>
        /// Filled in by the exception-taking constructor. The public setters allow later changes.
        /// </summary>
        public ExceptionType ExceptionType { get; set; }
        public string ExceptionMessage { get; set; }
        public AppVersionResponseDto LastAppVersion { get; set; }
    }
}

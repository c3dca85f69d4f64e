/*
 * Extends HttpClient with helpers that send a request and return a Result instead of throwing.
 * Each helper awaits the underlying HttpClient call and hands the response to a Process*Response
 * extension for decoding. Any exception, including one from a helper's own null-argument check,
 * goes through HandleException, which maps it to an ErrorCode. Because ApiHandler shares one
 * instance process-wide, the CancelPendingRequests calls in HandleException affect every request
 * then in flight on it.
 */
using ApiClient.Extensions;
using Dominio.Results;
using System;
using System.IO;
using System.Net.Http;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace ApiClient
{
    public class SingleHttpClient : HttpClient
    {
        /// <summary>
        /// Passing true makes this client dispose the handler when the client itself is disposed.
        /// </summary>
        public SingleHttpClient(HttpMessageHandler handler) : base(handler, true)
        {
        }

        public SingleHttpClient() : this(new HttpClientHandler())
        {
        }

        /// <summary>
        /// The ArgumentNullException thrown for a null value is caught below. It matches none of
        /// the special cases in HandleException, so it comes back as an APIError failure rather
        /// than escaping to the caller.
        /// </summary>
        public async Task<Result<bool>> PostEmptyAsync<T>(string requestUri, T value)
        {
            try
            {
                if (value is null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                return await (await this.PostAsJsonAsync(requestUri, value)).ProcessResponse();
            }
            catch (Exception ex)
            {
                return HandleException<bool>(ex);
            }
        }

        /// <summary>
        /// V is serialized as the request body and T is the type decoded from the reply, so the
        /// request and reply types may differ.
        /// </summary>
        public async Task<Result<T>> PostAsync<T, V>(string requestUri, V value)
        {
            try
            {
                if (value is null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                return await (await this.PostAsJsonAsync(requestUri, value)).ProcessResponse<T>();
            }
            catch (Exception ex)
            {
                return HandleException<T>(ex);
            }
        }

        /// <summary>
        /// Unlike PostAsync, the reply is decoded as the same type T that was sent.
        /// </summary>
        public async Task<Result<T>> PutAsync<T>(string requestUri, T value)
        {
            try
            {
                if (value is null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                return await (await this.PutAsJsonAsync(requestUri, value)).ProcessResponse<T>();
            }
            catch (Exception ex)
            {
                return HandleException<T>(ex);
            }
        }

        /// <summary>
        /// This helper has no null check, so a null value is passed straight on to PostAsJsonAsync.
        /// </summary>
        public async Task<Result<Stream>> PostStreamAsync<T>(string requestUri, T value)
        {
            try
            {
                return await (await this.PostAsJsonAsync(requestUri, value)).ProcessStreamResponse();
            }
            catch (Exception ex)
            {
                return HandleException<Stream>(ex);
            }
        }

        public async Task<Result<T>> GetAsync<T>(string requestUri)
        {
            try
            {
                return await (await base.GetAsync(requestUri)).ProcessResponse<T>();
            }
            catch (Exception ex)
            {
                return HandleException<T>(ex);
            }
        }

        public async Task<Result<Stream>> GetResultStreamAsync(string requestUri)
        {
            try
            {
                return await (await base.GetAsync(requestUri)).ProcessStreamResponse();
            }
            catch (Exception ex)
            {
                return HandleException<Stream>(ex);
            }
        }

        public async Task<Result<string>> PostStreamStringAsync<T>(string requestUri, T value)
        {
            try
            {
                if (value is null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                return await (await this.PostAsJsonAsync(requestUri, value)).ProcessStringResponse();
            }
            catch (Exception ex)
            {
                return HandleException<string>(ex);
            }
        }

        public async Task<Result<bool>> GetEmptyAsync(string requestUri)
        {
            try
            {
                return await (await base.GetAsync(requestUri)).ProcessResponse();
            }
            catch (Exception ex)
            {
                return HandleException<bool>(ex);
            }
        }

        public async Task<Result<bool>> DeleteEmptyAsync(string requestUri)
        {
            try
            {
                return await (await DeleteAsync(requestUri)).ProcessResponse();
            }
            catch (Exception ex)
            {
                return HandleException<bool>(ex);
            }
        }

        /// <summary>
        /// Virtual so that a subclass can change the mapping. Every path returns a failed Result;
        /// only the HttpRequestException refusal case uses ServerOff, and all others use APIError.
        /// </summary>
        protected virtual Result<T> HandleException<T>(Exception exception)
        {
            if (exception is InvalidOperationException invalid)
            {
                // Cancels every pending request on this shared client, not only the one that
                // failed.
                this.CancelPendingRequests();

                return Result<T>.Fail(new Error(ErrorCode.APIError, invalid.Message));
            }
            else
            {
                if (exception is TaskCanceledException canceledException)
                {
                    if (canceledException.CancellationToken.IsCancellationRequested == false)
                    {
                        // Cancellation token was not cancelled with this TaskCanceledException means that a timeout occured
                        this.CancelPendingRequests();
                    }
                    return Result<T>.Fail(new Error(ErrorCode.APIError, canceledException.Message));
                }
                else if (exception is HttpRequestException requestException)
                {
                    // Only a message containing this exact text maps to ServerOff; a refusal
                    // reported with any other wording falls through to APIError.
                    if (exception.Message.Contains("No connection could be made because the target machine actively refused it"))
                    {
                        return Result<T>.Fail(new Error(ErrorCode.ServerOff, requestException.Message));
                    }
                    return Result<T>.Fail(new Error(ErrorCode.APIError, requestException.Message));
                }
            }

            // Reached by every other exception type, such as the ArgumentNullException from the
            // null checks in the helpers above.
            return Result<T>.Fail(new Error(ErrorCode.APIError, exception.Message));
        }
    }
}

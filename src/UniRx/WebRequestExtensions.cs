/*
 * Wraps the Begin/End asynchronous pattern of WebRequest as observables for the response and for
 * the request stream. Each subscription starts its own request through Observable.FromAsyncPattern
 * and forwards the outcome to the observer. Disposing before the End callback runs unsubscribes
 * and aborts the request.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace UniRx
{
    /// <summary>
    /// WebRequest extension methods.
    /// </summary>
    public static class WebRequestExtensions
    {
        static IObservable<TResult> AbortableDeferredAsyncRequest<TResult>(Func<AsyncCallback, object, IAsyncResult> begin, Func<IAsyncResult, TResult> end, WebRequest request)
        {
            var observable = Observable.Create<TResult>(observer =>
            {
                // This counter is shared by the End callback and by disposal. If End runs first,
                // it moves -1 to 0, and a later disposal moves 0 to 1 and does nothing; if
                // disposal runs first, -1 becomes 0 and the request is aborted.
                int isCompleted = -1;

                var subscription = Observable.FromAsyncPattern<TResult>(begin, ar =>
                {
                    try
                    {
                        Interlocked.Increment(ref isCompleted);
                        return end(ar);
                    }
                    catch (WebException e)
                    {
                        // RequestCanceled yields default(TResult), which is null for WebResponse
                        // and Stream, so the observer gets a null value instead of OnError; any
                        // other WebException is rethrown.
                        if (e.Status == WebExceptionStatus.RequestCanceled)
                            return default(TResult); // Should lost this Exception. Because HttpWebResponse.Close makes this.
                        else
                            throw;
                    }
                })() // throw Exception when subscribe
                    .Subscribe(observer);

                return Disposable.Create(() =>
                {
                    // Only a disposal that sees exactly 0 aborts; after completion, or on a second
                    // call, the counter is past 0 and nothing happens.
                    if (Interlocked.Increment(ref isCompleted) == 0)
                    {
                        subscription.Dispose();
                        request.Abort();
                    }
                });
            });

            return observable;
        }

        public static IObservable<WebResponse> GetResponseAsObservable(this WebRequest request)
        {
            return AbortableDeferredAsyncRequest(
                request.BeginGetResponse,
                request.EndGetResponse,
                request);
        }

        public static IObservable<Stream> GetRequestStreamAsObservable(this WebRequest request)
        {
            return AbortableDeferredAsyncRequest(
                request.BeginGetRequestStream,
                request.EndGetRequestStream,
                request);
        }
    }
}

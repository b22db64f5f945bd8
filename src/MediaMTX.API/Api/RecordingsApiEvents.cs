using System;
using System.Collections.Concurrent;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Web;
using MediaMTX.API.Client;
using MediaMTX.API.Model;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// Represents the method(s) that will handle the <see cref="RecordingsApi"/> events.
    /// </summary>
    public class RecordingsApiEvents
    {
        /// <summary>
        /// The event raised after the server response
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnRecordingsDeleteSegment;

        /// <summary>
        /// The event raised when the server response is an exception
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorRecordingsDeleteSegment;

        /// <summary>
        /// Runs synchronously before RecordingsDeleteSegmentAsync returns. A throwing handler turns
        /// the call into a failure that raises the error event.
        /// </summary>
        internal void ExecuteOnRecordingsDeleteSegment(RecordingsApi.RecordingsDeleteSegmentApiResponse apiResponse)
        {
            // Reading the delegate once with ?. makes having no subscribers a no-op.
            OnRecordingsDeleteSegment?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Fires before the exception is rethrown, including for calls made through the OrDefault
        /// wrapper.
        /// </summary>
        internal void ExecuteOnErrorRecordingsDeleteSegment(Exception exception)
        {
            OnErrorRecordingsDeleteSegment?.Invoke(this, new ExceptionEventArgs(exception));
        }
        /// <summary>
        /// The event raised after the server response
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnRecordingsGet;

        /// <summary>
        /// The event raised when the server response is an exception
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorRecordingsGet;

        /// <summary>
        /// Same contract as the delete-segment event. A handler exception becomes a failed call.
        /// </summary>
        internal void ExecuteOnRecordingsGet(RecordingsApi.RecordingsGetApiResponse apiResponse)
        {
            OnRecordingsGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorRecordingsGet(Exception exception)
        {
            OnErrorRecordingsGet?.Invoke(this, new ExceptionEventArgs(exception));
        }
        /// <summary>
        /// The event raised after the server response
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnRecordingsList;

        /// <summary>
        /// The event raised when the server response is an exception
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorRecordingsList;

        /// <summary>
        /// Same contract as the delete-segment event. A handler exception becomes a failed call.
        /// </summary>
        internal void ExecuteOnRecordingsList(RecordingsApi.RecordingsListApiResponse apiResponse)
        {
            OnRecordingsList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorRecordingsList(Exception exception)
        {
            OnErrorRecordingsList?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}

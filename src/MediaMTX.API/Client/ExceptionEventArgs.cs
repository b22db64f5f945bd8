/*
 * Event argument that carries one Exception, stored exactly as passed, including null.
 */
using System;

namespace MediaMTX.API.Client
{
    public class ExceptionEventArgs : EventArgs
    {
        public Exception Exception { get; }

        public ExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }
    }
}

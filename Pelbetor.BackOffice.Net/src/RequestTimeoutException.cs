/*
 * Exception type with only a parameterless constructor, for a request that did not complete in
 * time.
 */
using System;

namespace Pelbetor.BackOffice.Net
{
    public class RequestTimeoutException : Exception
    {
        public RequestTimeoutException()
            : base()
        { }
    }
}

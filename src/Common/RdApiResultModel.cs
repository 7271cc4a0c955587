/*
 * Carries the outcome of an API call: a success flag, an HTTP status, an optional error and
 * message, and, in the generic subclass, a data payload. The parameterless constructors mark
 * success. The ErrorModel constructors mark failure with 400 Bad Request and keep the error.
 */
using System.Net;
using Model;

namespace Common
{
    public class RdApiResultModel
    {
        public bool IsSuccess { get; set; } = true;

        public HttpStatusCode StatusCode { get; set; }
        public ErrorModel Error { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Leaves StatusCode at the enum's zero default, unlike the generic parameterless
        /// constructor, which sets OK.
        /// </summary>
        public RdApiResultModel()
        {

        }
        public RdApiResultModel(ErrorModel exception)
        {
            this.IsSuccess = false;
            this.StatusCode = HttpStatusCode.BadRequest;
            this.Error = exception;
        }
    }

    public class RdApiResultModel<TData> : RdApiResultModel
    {
        public TData Data { get; set; }

        public RdApiResultModel()
        {
            this.IsSuccess = true;
            this.StatusCode = HttpStatusCode.OK;
        }

        public RdApiResultModel(bool isSuccess, TData data, HttpStatusCode statusCode = HttpStatusCode.OK)
        {
            this.IsSuccess = isSuccess;
            this.Data = data;
            this.StatusCode = statusCode;
        }

        /// <summary>
        /// The base parameterless constructor runs first and sets IsSuccess to true, so these
        /// assignments must come after it to turn the result into a failure.
        /// </summary>
        public RdApiResultModel(ErrorModel exception)
        {
            this.IsSuccess = false;
            this.StatusCode = HttpStatusCode.BadRequest;
            this.Error = exception;
        }
    }
}

/*
 * Wraps a payload with a status flag, an error code and several message strings. ResponseList<T>
 * fixes that payload to a DataList<T>, which holds a result sequence alongside page count, page
 * size, current page and total.
 */
using System.Collections.Generic;

namespace BRIVARIO.Abstractions.Common
{
    public class Response<T>
    {
        public T Data { get; set; }
        public bool Status  { get; set; }
        public string ErrorCode { get; set; }
        public string Message { get; set; }
        public string MessageAr { get; set; }
        public string MessageDev { get; set; }
    }


    public class ResponseList<T> : Response<DataList<T>>
    {

    }

    public class DataList<T>
    {
        public IEnumerable<T>  Result { get; set; }
        public int PageCount { get; set; }
        public int PageSize { get; set; }
        public int CurrentPage { get; set; }
        public int Total { get; set; }
    }
}

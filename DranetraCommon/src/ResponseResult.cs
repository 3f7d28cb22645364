/*
 * Plain shapes for deserialized server responses: a code with message text, optionally a typed
 * data payload, and PageData<T> for one page of a list with its page and total counts.
 */
using System.Collections.Generic;

namespace Dranetra.Common
{
    public class PageData
    {
        public long CurrentPage { get; set; }
        public long PageSize { get; set; }
        public long PageCount { get; set; }
        public long TotalCount { get; set; }
    }

    public class PageData<T> : PageData {

        public List<T> List { get; set; }
    }

	public class ResponseResult
	{
		public int code { get; set; }
		public string msg { get; set; } = "";
		public string msgName { get; set; } = "";
	}

    public class ResponseResult<T> : ResponseResult
    {
        public T data { get; set; }
    }
}

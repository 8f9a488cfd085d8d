using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel
{
    /// <summary>
    /// One page of a list query: Total counts all matches, Results holds this page.
    /// </summary>
    public class SearchResponseModel<T>
    {
        public int Total { get; set; }

        public List<T> Results { get; set; }
    }
}

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace BRIVARIO.Abstractions.Common
{
    // Specifies the source data column which will be used to sort the results.
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SeriesSort
    {
        Id = 0,
        Name,
        SecondName,
        ActivateDate,
        CreateDate,
        ModifiedDate,
        Random,
        Hot,
        New,
        ReleaseYear,
        Rating,
        Index,
        WatchCount,
    }
}

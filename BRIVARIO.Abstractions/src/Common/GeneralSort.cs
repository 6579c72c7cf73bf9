using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace BRIVARIO.Abstractions.Common
{
    // Specifies the source data column which will be used to sort the results.
    [JsonConverter(typeof(StringEnumConverter))]
    public enum GeneralSort
    {
        Id = 0,
        Name,
        SecondName,
        Number,
        Rating,
        Hottness,
        Popularity,
        Index,
        ReleaseYear,
        CreateDate,
        ActivateDate,
        ModifiedDate,
        Random,
    }
}

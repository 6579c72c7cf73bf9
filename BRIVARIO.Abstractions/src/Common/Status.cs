/*
 * Defines the record status values and the sort keys for channel and video listings; each enum is
 * written to JSON as its member name, so renaming a member changes the serialized text.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
[JsonConverter(typeof(StringEnumConverter))]
public enum Status
{
/// <summary>
/// Status values carry explicit numbers, so adding or reordering members cannot shift the existing
/// numeric values.
/// </summary>
Active = 0,
InActive = 1,
Test = 2,
Soon = 3,
Deleted = 4,
Canceled = 5,
UnDeleted = 6
}

[JsonConverter(typeof(StringEnumConverter))]
public enum YTChannelSort
{
Id,
Name,
SecondName,
ActivateDate,
CreateDate,
ModifiedDate,
Random,
Rating,
Popularity 
}

[JsonConverter(typeof(StringEnumConverter))]
public enum YTVideoSort
{
Id,
Name,
SecondName,
ActivateDate,
CreateDate,
ModifiedDate,
Random,
Index,
Popularity,
Rating,
WatchCount,
WatchLaterDate
}
}

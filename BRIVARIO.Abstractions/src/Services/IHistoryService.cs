/*
 * Adds a media item, identified by its Id and a HistoryType, to history.
 */
using BRIVARIO.Abstractions.Common;

using System;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Services
{
public interface IHistoryService
{
Task<Response<String>> AddMediaToHistoryAsync(Int32 Id, HistoryType history);
}
}

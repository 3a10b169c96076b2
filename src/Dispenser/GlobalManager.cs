/*
 * Holds one process-wide dictionary of managers by string key, plus a single shared repository.
 */
using Garretor.Repositories;

namespace Garretor.Dispenser;

public interface IAccessorBuilder;

public class GlobalManager : Dictionary<string, object>
{
    public static GlobalManager Instance { get; } = new();

    public IRepository Repository { get; set; } = new Repository();

    /// <summary>
    /// Indexer assignment replaces any existing entry under the same key rather than throwing.
    /// </summary>
    public void InstantiateManager<T>(string key, T manager) => this[key] = manager;
}

/*
 * Creates the current-status manager over the global repository and registers it under its type
 * name, then adds the status entity to that repository's code-first model.
 */
using Garretor.Dispenser;
using Garretor.Dispenser.Entities.EQPStatuses;
using Garretor.Dispenser.Managers.EQPStatuses;
using Garretor.Repositories;

namespace Garretor.App;

public static class AppDispBuilderExtensions
{
    public static IAccessorBuilder AddEQPStatuses(this IAccessorBuilder accessorBuilder)
    {
        GlobalManager.Instance.InstantiateManager<EQPCurrentStatusManager>(nameof(EQPCurrentStatusManager),
            new EQPCurrentStatusManager(GlobalManager.Instance.Repository));

        // The global repository is used here, not anything taken from the builder.
        AddEQPStatuses(GlobalManager.Instance.Repository);

        return accessorBuilder;
    }

    /// <summary>
    /// The cast throws InvalidCastException if the repository does not implement ICodeFirst.
    /// </summary>
    public static IRepository AddEQPStatuses(this IRepository repository)
    {
        ((ICodeFirst)repository).CodeFirst.AddEntity<EQPCurrentStatusEntity>();
        return repository;
    }
}

/*
 * Manager that keeps the repository given to its primary constructor, exposed read-only.
 */
using Garretor.Repositories;

namespace Garretor.Dispenser.Managers.EQPStatuses;

public class EQPCurrentStatusManager(IRepository repository)
{
    public IRepository Repository { get; } = repository;
}

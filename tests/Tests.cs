/*
 * Runs the Builder's EQP status setup on the global singleton, then checks the stored manager, its
 * shared repository and the entity registration, exiting 0 or 1.
 */
#:project ../src
using Garretor.App;
using Garretor.Dispenser;
using Garretor.Dispenser.Entities.EQPStatuses;
using Garretor.Dispenser.Managers.EQPStatuses;
using Garretor.Repositories;

new Builder().AddEQPStatuses();
var global = GlobalManager.Instance;
// The dictionary indexer throws KeyNotFoundException if nothing was stored under this key.
var ok = global["EQPCurrentStatusManager"] is EQPCurrentStatusManager m && m.Repository == global.Repository
    && ((ICodeFirst)global.Repository).CodeFirst.Contains(typeof(EQPCurrentStatusEntity));
Console.WriteLine(ok ? "1 passed, 0 failed" : "0 passed, 1 failed");
return ok ? 0 : 1;

class Builder : IAccessorBuilder;

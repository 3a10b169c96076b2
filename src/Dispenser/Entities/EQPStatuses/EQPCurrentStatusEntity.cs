/*
 * Empty entity class; only its Type is used, as a CodeFirst registration key.
 */
namespace Garretor.Dispenser.Entities.EQPStatuses;

public class EQPCurrentStatusEntity;

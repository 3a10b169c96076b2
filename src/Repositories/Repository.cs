/*
 * Repository that records entity types in a set; because it is a HashSet, calling AddEntity again
 * for the same type changes nothing.
 */
namespace Garretor.Repositories;

public interface IRepository;

public interface ICodeFirst
{
    CodeFirst CodeFirst { get; }
}

public class CodeFirst : HashSet<Type>
{
    public void AddEntity<T>() => Add(typeof(T));
}

public class Repository : IRepository, ICodeFirst
{
    public CodeFirst CodeFirst { get; } = new();
}

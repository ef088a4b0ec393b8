/// <summary>Observers of a data object: Notify(key, subject) tells one that the value under key changed (true when it took it); the Before hooks run as it is attached or detached.</summary>
public interface IObserver<T>
{
    bool Notify(long key, T subject);

    void BeforeAttach(T subject);

    void BeforeDetach(T subject);
}

/// <summary>A data object observers attach to; Notify tells them all.</summary>
public interface ISubject<T>
{
    void AttachObserver(IObserver<T> ob);

    void DetachObserver(IObserver<T> ob);

    void Notify(long key);
}

/// <summary>Observers of a data object: Notify(key, subject) tells one that the value under key changed.</summary>
public interface IObserver<T>
{
    void Notify(long key, T subject);
}

/// <summary>A data object observers attach to; Notify tells them all.</summary>
public interface ISubject<T>
{
    void AttachObserver(IObserver<T> ob);

    void DetachObserver(IObserver<T> ob);

    void Notify(long key);
}

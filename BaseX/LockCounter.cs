/*
 * Keeps a count that threads raise and lower under one private lock; reading Count takes no lock.
 */
namespace BaseX;

public class LockCounter
{
    private object _lock = new object();
    public int Count { get; private set; }
    public void Increment()
    {
        lock (_lock)
        {
            Count++;
        }
    }
    public void Decrement()
    {
        lock (_lock)
        {
            Count--;
        }
    }
}

// Replacement for DesperateDevs.Utils.ObjectPool: reuses objects; the reset method runs when one is pushed back.
using System;
using System.Collections.Generic;

namespace DesperateDevs.Utils;

public class ObjectPool<T> {
    readonly Func<T> _factoryMethod;
    readonly Action<T> _resetMethod;
    readonly Stack<T> _objectPool = new Stack<T>();

    public ObjectPool(Func<T> factoryMethod, Action<T> resetMethod = null) {
        _factoryMethod = factoryMethod;
        _resetMethod = resetMethod;
    }

    public T Get() {
        return _objectPool.Count > 0 ? _objectPool.Pop() : _factoryMethod();
    }

    public void Push(T obj) {
        _resetMethod?.Invoke(obj);
        _objectPool.Push(obj);
    }
}

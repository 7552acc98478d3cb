/*
 * A static entry point that keeps one AssetCache per requested type, created on first use, so the
 * same name loaded as two different types hits two separate caches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Assets
{
    static readonly Dictionary<Type, IAssetCache> _assetCaches = new Dictionary<Type, IAssetCache>();

    public static T Load<T>(string name) where T : UnityEngine.Object
    {
        var type = typeof(T);

        IAssetCache assetCache;
        if (!_assetCaches.TryGetValue(type, out assetCache))
        {
            assetCache = _assetCaches[type] = new AssetCache<T>();
        }

        return (T) assetCache.Load(name);
    }

    public static T Instantiate<T>(string name) where T : UnityEngine.Object
    {
        // Both Instantiate overloads return a new copy of the cached asset and leave the cached
        // original as it is.
        return UnityEngine.Object.Instantiate(Load<T>(name));
    }

    public static T Instantiate<T>(string name, Transform parent) where T : UnityEngine.Object
    {
        return UnityEngine.Object.Instantiate(Load<T>(name), parent);
    }
}

/*
 * A per-type cache over Resources.Load keyed by asset name; each name is loaded at most once.
 */
using System.Collections.Generic;
using UnityEngine;
using DesperateDevs.Logging;

public class AssetCache<T> : IAssetCache where T : UnityEngine.Object
{
    readonly DesperateDevs.Logging.Logger _logger = fabl.GetLogger("AssetCache");
    readonly Dictionary<string, T> _assets = new Dictionary<string, T>();

    public UnityEngine.Object Load(string name)
    {
        // A null result is cached too, so a missing asset is never reloaded but logs a warning on
        // every request.
        if (!_assets.TryGetValue(name, out var asset))
        {
            _assets[name] = asset = Resources.Load<T>(name);
        }

        if (asset == null)
        {
            _logger.Warn("Loaded " + name + " but was null");
        }

        return asset;
    }
}

// Replacement for Entitas (matchers): AllOf / AnyOf rules over component indices.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Entitas;

public interface IMatcher<TEntity> where TEntity : class, IEntity {
    int[] indices { get; }
    bool Matches(TEntity entity);
}

public interface IAnyOfMatcher<TEntity> : IMatcher<TEntity> where TEntity : class, IEntity { }

/// <summary>
/// Unlike Entitas, these interfaces have no AnyOf or NoneOf chaining methods and there is no NoneOf
/// rule, so a matcher here holds only AllOf and AnyOf indices.
/// </summary>
public interface IAllOfMatcher<TEntity> : IAnyOfMatcher<TEntity> where TEntity : class, IEntity { }

/// <summary>
/// Equal rules (same index sets) are equal matchers, so a context hands out one group per rule.
/// </summary>
public class Matcher<TEntity> : IAllOfMatcher<TEntity> where TEntity : class, IEntity {
    static readonly int[] None = new int[0];

    int[] _indices;
    int? _hash;

    public int[] allOfIndices { get; private set; } = None;
    public int[] anyOfIndices { get; private set; } = None;

    /// <summary>Only used to print the matcher.</summary>
    public string[] componentNames { get; set; }

    public int[] indices => _indices ?? (_indices = allOfIndices.Concat(anyOfIndices).Distinct().OrderBy(i => i).ToArray());

    Matcher() { }

    public static IAllOfMatcher<TEntity> AllOf(params int[] indices) {
        return new Matcher<TEntity> { allOfIndices = Distinct(indices) };
    }

    public static IAllOfMatcher<TEntity> AllOf(params IMatcher<TEntity>[] matchers) {
        var matcher = (Matcher<TEntity>)AllOf(Merge(matchers));
        matcher.componentNames = NamesOf(matchers);
        return matcher;
    }

    public static IAnyOfMatcher<TEntity> AnyOf(params int[] indices) {
        return new Matcher<TEntity> { anyOfIndices = Distinct(indices) };
    }

    public static IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers) {
        var matcher = (Matcher<TEntity>)AnyOf(Merge(matchers));
        matcher.componentNames = NamesOf(matchers);
        return matcher;
    }

    public bool Matches(TEntity entity) {
        foreach (var index in allOfIndices) {
            if (!entity.HasComponent(index)) {
                return false;
            }
        }
        return anyOfIndices.Length == 0 || anyOfIndices.Any(entity.HasComponent);
    }

    static int[] Distinct(int[] indices) {
        return indices.Distinct().OrderBy(i => i).ToArray();
    }

    // Each matcher passed in must stand for exactly one component.
    static int[] Merge(IMatcher<TEntity>[] matchers) {
        var indices = new List<int>();
        foreach (var matcher in matchers) {
            if (matcher.indices.Length != 1) {
                throw new EntitasException("matcher.indices.Length must be 1 but was " + matcher.indices.Length + " in " + matcher,
                    "Pass matchers that each stand for a single component.");
            }
            indices.Add(matcher.indices[0]);
        }
        return indices.ToArray();
    }

    static string[] NamesOf(IMatcher<TEntity>[] matchers) {
        return matchers.OfType<Matcher<TEntity>>().Select(m => m.componentNames).FirstOrDefault(n => n != null);
    }

    public override bool Equals(object obj) {
        return obj is Matcher<TEntity> other
            && allOfIndices.SequenceEqual(other.allOfIndices)
            && anyOfIndices.SequenceEqual(other.anyOfIndices);
    }

    public override int GetHashCode() {
        // Cached (groups are looked up by matcher on every generated accessor).
        if (_hash == null) {
            var hash = 17;
            foreach (var index in allOfIndices) hash = hash * 31 + index;
            foreach (var index in anyOfIndices) hash = hash * 37 + index;
            _hash = hash;
        }
        return _hash.Value;
    }

    public override string ToString() {
        var sb = new StringBuilder();
        Append(sb, "AllOf", allOfIndices);
        Append(sb, "AnyOf", anyOfIndices);
        return sb.ToString();
    }

    void Append(StringBuilder sb, string prefix, int[] part) {
        if (part.Length == 0) {
            return;
        }
        var names = part.Select(i => componentNames != null && i < componentNames.Length ? componentNames[i] : i.ToString());
        sb.Append(sb.Length > 0 ? "." : "").Append(prefix).Append('(').Append(string.Join(", ", names)).Append(')');
    }
}

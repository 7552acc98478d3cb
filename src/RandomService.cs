/// <summary>
/// Seeded random numbers over System.Random: App drives game logic, View drives cosmetics, so
/// sounds never change the sequence of levels and flips.
/// </summary>
public class RandomService
{
    public static RandomService App { get; set; }
    public static RandomService View { get; set; }

    readonly System.Random _random;

    public RandomService(int seed)
    {
        _random = new System.Random(seed);
    }

    /// <summary>
    /// A float in [0, 1).
    /// </summary>
    public float Float()
    {
        return (float) _random.NextDouble();
    }

    /// <summary>
    /// An int in [minInclusive, maxExclusive).
    /// </summary>
    public int Range(int minInclusive, int maxExclusive)
    {
        return _random.Next(minInclusive, maxExclusive);
    }

    /// <summary>
    /// True with the given probability; Bool(0.5f) is a fair coin.
    /// </summary>
    public bool Bool(float probability)
    {
        return Float() < probability;
    }

    /// <summary>
    /// A uniformly drawn element, or default for a null or empty array.
    /// </summary>
    public T Element<T>(T[] array)
    {
        return array == null || array.Length == 0 ? default : array[Range(0, array.Length)];
    }
}

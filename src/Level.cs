using System;
using UnityEngine;

/// <summary>
/// One level layout: a grid of cell values with exactly one Start and one Finish cell.
/// </summary>
[Serializable]
public class Level
{
    public const int Empty = 0;
    public const int Moveable = 1;
    public const int Start = 2;
    public const int Finish = 3;

    [SerializeField]
    private IntArray2D _fields;
    [SerializeField]
    private LevelDifficulty _difficulty;

    public IntArray2D Fields => _fields;
    public LevelDifficulty Difficulty => _difficulty;
}

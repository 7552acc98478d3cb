/*
 * Unity-serializable grid of ints stored row by row in one flat array. The Values property exposes
 * that same backing array, so writes through it change the grid.
 */
using System;
using Entitas;
using UnityEngine;

[Serializable]
    public class IntArray2D
    {
        [SerializeField]
        private int _width;
        [SerializeField]
        private int _height;

        public int Width => _width;
        public int Height => _height;

        [SerializeField]
        private int[] _values;

        public int[] Values => _values;

        public int this[int x, int y]
        {
            // The flat index is y*width + x; with width 4, cell (1,2) is at index 9. An x outside
            // 0..width-1 silently lands in a neighbouring row.
            get => _values[y * _width + x];
            set => _values[y * _width + x] = value;
        }

        public IntArray2D(int width, int height)
        {
            _width = width;
            _height = height;
            _values = new int[width * height];
        }
    }

/*
 * Value-type identifier wrapping an int, compared and hashed purely by that int.
 */
using System;

public readonly struct Id : IEquatable<Id>
    {
        private readonly int _value;
        public Id(int value) => _value = value;

        /// <summary>
        /// Empty uses -1, so default(Id), which holds 0, is not equal to Id.Empty.
        /// </summary>
        public static Id Empty => new Id(-1);

        public static bool operator ==(Id a, Id b) => a._value == b._value;
        public static bool operator !=(Id a, Id b) => !(a == b);


        public bool Equals(Id other)
        {
            // Boxes the value and defers to Equals(object), so both equality paths compare the
            // same int.
            return Equals((object) other);
        }

        public override int GetHashCode()
        {
            return _value;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Id)) return false;
            Id id = (Id) obj;
            return _value == id._value;
        }

        public override string ToString()
        {
            return _value.ToString();
        }
    }

/*
 * A named session option that scripts itself as a "NAME = value, " fragment, with unit words added
 * for memory, event size and dispatch latency. Equality and hashing both use the name and the
 * value, so options can be compared or used as keys. The file also declares the Start and Stop
 * session states.
 */
using System;

namespace ExtendedEventsManager.Library
{
    [Serializable]
    public class SessionOption
    {
        private string _name = string.Empty;
        private string _value = string.Empty;

        public SessionOption()
        {

        }

        public override bool Equals(object obj)
        {
            SessionOption target = (SessionOption)obj;

            // A null argument casts to null and is reported unequal.
            if (target == null)
            {
                return false;
            }

            // Both comparisons are ordinal and case-sensitive, so "MAX_MEMORY" and "max_memory"
            // are different options.
            if (target._name == this._name)
            {
                return target._value == this._value;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // The XOR of both hashes gives equal options equal hash codes, as Equals requires.
            return this._name.GetHashCode() ^ this._value.GetHashCode();
        }

        public SessionOption(string name, string value)
        {
            _name = name;
            _value = value;

        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        internal string Script()
        {
            // Option names are matched exactly and case-sensitively, and only these three get unit
            // handling.
            switch (_name)
            {
                case "MAX_MEMORY":
                    // A value without a KB or MB suffix, or one for which Converter.IsInt is true,
                    // gets KB appended. For example, "4096" scripts as "MAX_MEMORY = 4096KB, ",
                    // while "4 MB" is kept as written.
                    if ((!_value.Trim().EndsWith("KB") && !_value.Trim().EndsWith("MB")) || Converter.IsInt(_value))
                    {
                       return string.Format("{0} = {1}KB, ", _name, _value);
                    }
                    else
                    {
                        return string.Format("{0} = {1}, ", _name, _value);
                    }

                case "MAX_EVENT_SIZE":
                    // This follows the same rule as MAX_MEMORY: "512" becomes "MAX_EVENT_SIZE =
                    // 512KB, ", while "1 MB" is kept as written.
                    if ((!_value.Trim().EndsWith("KB") && !_value.Trim().EndsWith("MB")) || Converter.IsInt(_value))
                    { 
                        return string.Format("{0} = {1}KB, ", _name, _value);
                    }
                    else
                    {
                        return string.Format("{0} = {1}, ", _name, _value); 
                    }
                case "MAX_DISPATCH_LATENCY":
                    // A bare number gets SECONDS appended, for example "5" becomes "5 SECONDS".
                    // Values ending in SECONDS or INFINITE are kept unless Converter.IsInt holds.
                    if ((!_value.Trim().EndsWith("SECONDS") && !_value.Trim().EndsWith("INFINITE")) || Converter.IsInt(_value))
                    {
                        return string.Format("{0} = {1} SECONDS, ", _name, _value); 
                    }
                    else
                    {
                        return string.Format("{0} = {1}, ", _name, _value); 
                    }
            }

            // Any other option is scripted as given. For example, name "EVENT_RETENTION_MODE" with
            // value "NO_EVENT_LOSS" gives "EVENT_RETENTION_MODE = NO_EVENT_LOSS, ". Like every
            // branch, this fragment ends with a comma and a space.
            return string.Format("{0} = {1}, ", _name, _value); 
            
        }
        
    }

    public enum SessionState
    {
        Start,
        Stop

    }
}

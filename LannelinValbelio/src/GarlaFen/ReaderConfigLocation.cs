using System;
using System.Text;

namespace Lannelin.Valbelio.GarlaFen
{
    public class ReaderConfigLocation
    {
        private Int32[] _location;

        public ReaderConfigLocation(String Location) {
            String[] digits = Location.Split(new Char[]{'.'});
            _location = new Int32[digits.Length];

            for (Int32 i = 0; i < _location.Length; ++i)
            {
                _location[i] = Int32.Parse(digits[i]);
            }
        }

        public ReaderConfigLocation(Int32[] Location)
        {
            _location = Location;
        }

        public Int32[] Location {
            get { return _location; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            for (Int32 i = 0; i < _location.Length; i++)
            {
                sb.Append(_location[i]); //append current digit

                if (i < _location.Length - 1) //if last digit, don't append '.'
                {
                    sb.Append('.');
                }
            }

            return sb.ToString();
        }

        public Int32 LastDigit
        {
            get
            {
                return _location[_location.Length - 1];
            }
        }

        public Int32 Length
        {
            get
            {
                return _location.Length;
            }
        }

        public Boolean BeginsWith(ReaderConfigLocation loc)
        {
            //if provided location is longer than or equal to
            //the location stored in this, it cannot be a prefix
            if(loc.Length >= _location.Length)
            {
                return false;
            }

            //if all of the digits between 0 and the length of the provided
            //location match, then this objects location begins with the
            //provided location
            for (Int32 i = 0; i < loc.Length; i++)
            {
                if (_location[i] != loc.Location[i])
                {
                    return false;
                }
            }

            return true;
        }
    }
}

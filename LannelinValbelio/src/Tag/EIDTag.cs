/*
 * Represents one electronic tag reading as its tag number plus the reader it came from and the
 * time it was read. Equality, hashing and text output use only the tag number. As a result, two
 * readings of the same tag from different readers or at different times count as equal. Implicit
 * conversions let a reading stand in for its tag text and the reverse, so readings can be compared
 * with plain strings.
 */
using System;

using System.ComponentModel;

namespace Lannelin.Valbelio.Tag
{
    public class EIDTag
    {
        // member variables
        protected string m_sValue;
        /// <summary>
        /// Reader name; empty when the reading was created without one.
        /// </summary>
        protected string m_sSource;
        /// <summary>
        /// Time of the reading; when none is given, it is the local time at construction.
        /// </summary>
        protected DateTime m_oReadTime;

        #region // overloaded constructors
        public EIDTag(string value)
        {
            Initialize(value, null, null);
        }

        public EIDTag(string value, string source)
        {
            Initialize(value, source, null);
        }

        public EIDTag(string value, DateTime readingDateTime)
        {
            Initialize(value, null, readingDateTime);
        }

        public EIDTag(string value, string source, DateTime readingDateTime)
        {
            Initialize(value, source, readingDateTime);
        }
        
        /// <summary>
        /// Every constructor funnels through here, so the defaults are applied in one place. The
        /// nullable time parameter lets the constructors that take no time pass null. For example,
        /// new EIDTag("A1") gets Source "" and ReadDateTime set to now.
        /// </summary>
        private void Initialize(string value, string source, DateTime? readingTime)
        {
            m_sValue = value ?? string.Empty;
            m_sSource = source ?? string.Empty;
            m_oReadTime = readingTime ?? DateTime.Now;
        }
        #endregion

        public override bool Equals(object obj)
        {
            bool result = false;

            // A reading is checked first, then a string, so tag.Equals("A1") compares the tag text
            // directly.
            if (typeof(EIDTag).IsInstanceOfType(obj))           // Object type
            {
                // Compares with string.Equals, which is ordinal and case-sensitive; Source and
                // ReadDateTime are ignored.
                result = m_sValue.Equals(((EIDTag)obj).m_sValue);
            }
            else if (typeof(string).IsInstanceOfType(obj))      // Object type
            {
                result = m_sValue.Equals((string)obj);
            }
            else result = base.Equals(obj);
            
            return result;
        }

        /// <summary>
        /// Hashes only the tag text, matching Equals, so readings of one tag fall into the same
        /// hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return m_sValue.GetHashCode();
        }

        public override string ToString()
        {
            return m_sValue;
        }

        #region // static overloads
        public static bool operator ==(EIDTag left, EIDTag right)
        {
            // Two nulls are equal and a null on the left alone is unequal. A null on the right
            // reaches Equals, where neither type check matches and base.Equals(null) returns
            // false.
            if (ReferenceEquals(left, null)) return ReferenceEquals(right, null);
            return left.Equals(right);
        }

        public static bool operator !=(EIDTag left, EIDTag right)
        {
            return (!(left == right));
        }

        public static implicit operator string(EIDTag value)
        {
            return value.m_sValue;
        }

        /// <summary>
        /// Lets a string be written where a reading is expected, for example tag == "A1". The new
        /// reading gets an empty source and the current time.
        /// </summary>
        public static implicit operator EIDTag(string value)
        {
            return new EIDTag(value);
        }
        #endregion

        #region // properties
        /// <summary>
        /// These attributes describe the property to a PropertyGrid. ReadOnly(true) blocks editing
        /// only there, and code can still use the setter.
        /// </summary>
        [Category("Data")]
        [DefaultValue("")]
        [Description("EID Tag value")]
        [DisplayName("EID value")]
        [Localizable(false)]
        [MergableProperty(false)]
        [PropertyTab("Properties")]
        [ReadOnly(true)]
        [RefreshProperties(RefreshProperties.All)]
        public string Value { get { return m_sValue; } set { m_sValue = value; } }

        [Category("Data")]
        [DefaultValue("")]
        [Description("EID Tag Source - GarlaFen nickname")]
        [DisplayName("Read From")]
        [Localizable(false)]
        [MergableProperty(true)]
        [PropertyTab("Properties")]
        [ReadOnly(true)]
        [RefreshProperties(RefreshProperties.All)]
        public string Source { get { return m_sSource; } set { m_sSource = value; } }

        [Category("Data")]
        [DefaultValue("")]
        [Description("EID Read Date and Time")]
        [DisplayName("Reading date time")]
        [Localizable(false)]
        [MergableProperty(false)]
        [PropertyTab("Properties")]
        [ReadOnly(true)]
        [RefreshProperties(RefreshProperties.All)]
        public DateTime ReadDateTime { get { return m_oReadTime; } set { m_oReadTime = value; } }
        #endregion
    }
}

/*
 * Holds one tag record: the EID, two visual ear tag values, a bag ID, date-time text and a
 * field-separator flag. Every constructor goes through Initialize, which turns null arguments into
 * empty strings. Equality, hashing, ToString, the operators and the implicit string conversion all
 * use only the first visual ear tag. XML serialization writes EID_Tag, Ear_tag and Ear_Tag2 as
 * tag_id, assn1 and assn2, and skips the other three.
 */
namespace Lannelin.Valbelio.Tag
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    public class EarTag
    {
        protected string m_sEID_Tag;
        protected string m_sEar_Tag;
        protected string m_sEar_Tag2;

        protected string m_sBag_ID;
        protected string m_Date_Time;

        protected Boolean m_bIsFieldSeparator;

        public EarTag() { Initialize(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, false); }
        public EarTag(String bag_id, String tag_id, String assn1, String assn2, String assn3) { Initialize(bag_id, tag_id, assn1, assn2, assn3, false); }
        public EarTag(String bag_id, String tag_id, String assn1, String assn2, String assn3, Boolean isFieldSeparator) { Initialize(bag_id, tag_id, assn1, assn2, assn3, isFieldSeparator); }

        /// <summary>
        /// Arguments map to fields as follows: assn1 goes to Ear_tag, assn2 to Ear_Tag2 and assn3
        /// to Date_Time. Replacing null with empty lets Equals, GetHashCode and ToString run on a
        /// newly built tag.
        /// </summary>
        private void Initialize(String bag_id, String tag_id, String assn1, String assn2, String assn3, Boolean isFieldSeparator)
        {            
            this.m_sBag_ID = (bag_id == null) ? String.Empty : bag_id;
            this.m_sEar_Tag = (assn1 == null) ? String.Empty : assn1;
            this.m_sEar_Tag2 = (assn2 == null) ? String.Empty : assn2;
            this.m_sEID_Tag = (tag_id == null) ? String.Empty : tag_id;
            this.m_Date_Time = (assn3 == null) ? String.Empty : assn3;
            this.m_bIsFieldSeparator = isFieldSeparator;
        }

        /// <summary>
        /// Comparison is ordinal and case-sensitive, and only on the first visual tag. For example,
        /// a tag built with assn1 "A1" equals "A1" but not "a1". It also equals another tag with
        /// assn1 "A1", even if the EIDs differ. Any other type falls back to reference equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool bReturn = false;

            if (typeof(EarTag).IsInstanceOfType(obj))
                bReturn = this.m_sEar_Tag.Equals(((EarTag)obj).m_sEar_Tag);
            else if (typeof(String).IsInstanceOfType(obj))
                bReturn = this.m_sEar_Tag.Equals((String)obj);
            else bReturn = base.Equals(obj);

            return bReturn;
        }
        public override int GetHashCode()
        {
            return this.m_sEar_Tag.GetHashCode();
        }
        public override string ToString()
        {
            return this.m_sEar_Tag;
        }

        /// <summary>
        /// These operators go through object.Equals, which returns true when both sides are null
        /// and false when only one side is null. When the string is on the left, the arguments are
        /// swapped so that EarTag.Equals runs rather than string.Equals.
        /// </summary>
        public static Boolean operator ==(EarTag left, EarTag right) { return Equals(left, right); }
        public static Boolean operator ==(EarTag left, String right) { return Equals(left, right); }
        public static Boolean operator ==(String left, EarTag right) { return Equals(right, left); }
        public static Boolean operator !=(EarTag left, EarTag right) { return !Equals(left, right); }
        public static Boolean operator !=(EarTag left, String right) { return !Equals(left, right); }
        public static Boolean operator !=(String left, EarTag right) { return !Equals(right, left); }
        /// <summary>
        /// value must not be null, because the field is read directly.
        /// </summary>
        public static implicit operator String(EarTag value) { return value.m_sEar_Tag; }

        /// <summary>
        /// ReadOnly affects only the property grid; code can still set this property.
        /// </summary>
        [XmlElement("tag_id")]
        [Browsable(true)]
        [Description("Associated EID value")]
        [DisplayName("EID Tag")]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(false)]
        [MergableProperty(false)]
        [PropertyTab("Properties")]
        [ReadOnly(true)]
        [DefaultValue("")]
        [Category("Data")]
        public String EID_Tag
        {
            get { return this.m_sEID_Tag; }
            set { this.m_sEID_Tag = value; }
        }

        [XmlElement("assn1")]
        [Browsable(true)]
        [Description("Ear Tag - Default value")]
        [DisplayName("Visual_1")]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(false)]
        [MergableProperty(false)]
        [PropertyTab("Properties")]
        [ReadOnly(true)]
        [DefaultValue("")]
        [Category("Data")]
        public String Ear_tag
        {
            get { return this.m_sEar_Tag; }
            set { this.m_sEar_Tag = value; }
        }

        [XmlElement("assn2")]
        [Browsable(true)]
        [Description("Ear Tag - Second value")]
        [DisplayName("Visual_2")]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(false)]
        [MergableProperty(false)]
        [PropertyTab("Properties")]
        [ReadOnly(true)]
        [DefaultValue("")]
        [Category("Data")]
        public String Ear_Tag2
        {
            get { return this.m_sEar_Tag2; }
            set { this.m_sEar_Tag2 = value; }
        }

        /// <summary>
        /// Because this is XmlIgnore, a deserialized tag keeps the empty Bag_ID set by the
        /// parameterless constructor. The same holds for Date_Time and IsFieldSeparator, which
        /// stays false.
        /// </summary>
        [XmlIgnore]
        [Browsable(true)]
        [Description("Ear Tag - Bag ID")]
        [DisplayName("Bag ID")]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(false)]
        [MergableProperty(false)]
        [PropertyTab("Properties")]
        [ReadOnly(true)]
        [DefaultValue("")]
        [Category("Data")]
        public String Bag_ID
        {
            get { return this.m_sBag_ID; }
            set { this.m_sBag_ID = value; }
        }

        [XmlIgnore]
        [Browsable(true)]
        [Description("Date Time - DateTime")]
        [DisplayName("Date Time")]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(false)]
        [MergableProperty(false)]
        [PropertyTab("Properties")]
        [ReadOnly(true)]
        [DefaultValue("")]
        [Category("Data")]
        public String Date_Time
        {
            get { return this.m_Date_Time; }
            set { this.m_Date_Time = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        [Description("Ear Tag - Is this \"tag value\" a field Separator ?")]
        [DisplayName("Field Separator?")]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(false)]
        [MergableProperty(false)]
        [PropertyTab("Properties")]
        [ReadOnly(true)]
        [DefaultValue("false")]
        [Category("Data")]
        public Boolean IsFieldSeparator
        {
            get { return this.m_bIsFieldSeparator; }
            set { this.m_bIsFieldSeparator = value; }
        }

    }
}

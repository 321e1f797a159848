/*
 * Holds a bag id and its ear tag list in the shape XmlSerializer writes: each bag becomes a bag
 * element, with its tags under a tags element as tag items.
 */
namespace Lannelin.Valbelio.GarlaFen.Collections
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Lannelin.Valbelio.Tag;

    [XmlType("bag")]
    public class TagBag
    {
        private string m_sBag_Id;
        private List<EarTag> m_lTags;

        public TagBag() { Initialize(String.Empty); }
        public TagBag(String bag_id){ Initialize(bag_id); }

        /// <summary>
        /// Both constructors start with an empty, non-null tag list; the parameterless one, which
        /// XmlSerializer needs, gives an empty id.
        /// </summary>
        private void Initialize(String bag_id)
        {
            this.m_sBag_Id = bag_id;
            this.m_lTags = new List<EarTag>();
        }
                
        public string bag_id
        {
            get { return this.m_sBag_Id; }
            set { this.m_sBag_Id = value; }
        }

        [XmlArray]
        [XmlArrayItem(typeof(EarTag), ElementName="tag")]
        public List<EarTag> tags
        {
            get { return this.m_lTags; }
            set { this.m_lTags = value; }
        }
    }
}

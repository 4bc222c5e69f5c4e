/*
 * Describes one section of an import layout by name, identifier prefix, key column position and
 * section type; values are stored as given, without checks.
 */
using System;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Section class used to represnt the section name, prefix and key column position
    /// </summary>
    public class Section
    {
        /// <summary>
        /// Name and prefix start as empty strings rather than null, so readers can call string
        /// methods on them before they are set.
        /// </summary>
        private string name = string.Empty;
        private string identifierPrefix = string.Empty;
        /// <summary>
        /// No range check; stays 0 until set.
        /// </summary>
        private int keyColumnPosition;
        /// <summary>
        /// Backs Type. Left unset it is Header, the enum member with value 0, not None.
        /// </summary>
        private SectionType type;

        /// <summary>
        /// Section name
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        /// <summary>
        /// Section prefix
        /// </summary>
        public string IdentifierPrefix
        {
            get
            {
                return identifierPrefix;
            }
            set
            {
                identifierPrefix = value;
            }
        }

        /// <summary>
        /// Key column position
        /// </summary>
        public int KeyColumnPosition
        {
            get
            {
                return keyColumnPosition;
            }
            set
            {
                keyColumnPosition = value;
            }
        }

        /// <summary>
        /// SectionType variable indicates the type of the section and possible values are Header/Detail/Footer
        /// </summary>
        public SectionType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}

/*
 * Describes the detail section of a tenant's file map. It holds the fields and mappings from the
 * base class and the settings that locate detail rows: either a fixed DetailRowPosition or a
 * DetailRowPrefix, and, when HasSections is set, the identifier prefixes of header, footer and
 * detail sections. The row tests compare only the start of a row's text against these prefixes.
 * Validate runs the base mapping and dependency checks first, then the detail-specific
 * configuration rules, and throws at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using System.Security.Principal;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
	public class Detail : FileMapSection
	{
		/// <summary>
		/// Holds the same value as the base TenantId, set in the constructor, and is used for this
		/// class's logs and exceptions.
		/// </summary>
		private long tenantId;
		private IList<FieldMap> mappedFields;
		private IList<Field> fields;
		private int? detailRowPosition;
		private string detailRowPrefix;
		private bool allowDuplicate;
		private string mappedEntityAttribute;
		private IList<Section> sections;

		public Detail(long tenantId) : base(tenantId)
		{
			this.tenantId = tenantId;
		}

		/// <summary>
		/// Gets or sets the mapping of the fields
		/// </summary>
		public override IList<FieldMap> MappedFields
		{
			get { return mappedFields; }
			set { mappedFields = value; }
		}

		public override IList<Field> Fields { get => fields; set => fields = value; }

		/// <summary>
		/// Gets or sets the Detail Row Position of the Line
		/// </summary>
		public int? DetailRowPosition
		{
			get { return detailRowPosition; }
			set { detailRowPosition = value; }
		}

		/// <summary>
		/// Gets or sets the Detail Row Prefix of the Line
		/// </summary>
		public string DetailRowPrefix
		{
			get { return detailRowPrefix; }
			set { detailRowPrefix = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [allow duplicate].
		/// </summary>
		/// <value>
		///   <c>true</c> if [allow duplicate]; otherwise, <c>false</c>.
		/// </value>
		public bool AllowDuplicate
		{
			get { return allowDuplicate; }
			set { allowDuplicate = value; }
		}

		/// <summary>
		/// Gets or sets the mapped entity attribute.
		/// </summary>
		/// <value>
		/// The mapped entity attribute.
		/// </value>
		public string MappedEntityAttribute
		{
			get { return mappedEntityAttribute; }
			set { mappedEntityAttribute = value; }
		}

		/// <summary>
		/// When true, Validate requires DetailRowPosition and allows count and checksum fields.
		/// </summary>
		private bool hasSections = false;
		public bool HasSections
		{
			get { return hasSections; }
			set { hasSections = value; }
		}

		/// <summary>
		/// The section row tests read this list directly, so it must be set before any of them is
		/// called.
		/// </summary>
		public IList<Section> Sections
		{
			get { return sections; }
			set { sections = value; }
		}

		/// <summary>
		/// This method checks if the given line of file is detail row or not
		/// </summary>
		/// <param name="rowText">String text of the row</param>
		/// <returns></returns>
		public bool IsDetailRow(string rowText)
		{
			DTEEventSource.Log.IsDetailRowInitiated(Thread.CurrentPrincipal.Identity.Name, rowText, tenantId.ToString());
			bool result = false;
			// A blank prefix or a blank row always gives false, so a map that locates rows by
			// position never matches here.
			if (!String.IsNullOrWhiteSpace(DetailRowPrefix) && !String.IsNullOrWhiteSpace(rowText))
			{
				result = rowText.StartsWith(DetailRowPrefix);
			}
			DTEEventSource.Log.IsDetailRowCompleted(Thread.CurrentPrincipal.Identity.Name, rowText, result, tenantId.ToString());
			return result;
		}

		public bool IsSectionHeaderRow(string rowText)
		{
			bool result = false;
			if (!String.IsNullOrWhiteSpace(rowText))
			{
				// A missing header section yields false, while more than one header makes
				// SingleOrDefault throw.
				Section section = Sections.SingleOrDefault(item => item.Type == SectionType.Header);
				if (section != null)
				{
					result = rowText.StartsWith(section.IdentifierPrefix);
				}
			}

			return result;
		}

		public bool IsSectionFooterRow(string rowText)
		{
			bool result = false;
			if (!String.IsNullOrWhiteSpace(rowText))
			{
				// A missing footer section yields false, while more than one footer makes
				// SingleOrDefault throw.
				Section section = Sections.SingleOrDefault(item => item.Type == SectionType.Footer);
				if (section != null)
				{
					result = rowText.StartsWith(section.IdentifierPrefix);
				}
			}

			return result;
		}

		public bool IsSectionDetailRow(string rowText, ref string sectionName)
		{
			bool result = false;
			if (!String.IsNullOrWhiteSpace(rowText))
			{
				// Detail sections are tried in list order, and the first whose prefix starts the
				// row wins. sectionName is written only on a match and otherwise keeps the
				// caller's value.
				foreach (Section section in Sections.Where(item => item.Type == SectionType.Detail))
				{
					if (rowText.StartsWith(section.IdentifierPrefix))
					{
						result = true;
						sectionName = section.Name;
						return result;
					}
				}
			}

			return result;
		}

		#region Validate Method

		/// <summary>
		/// Validate the File Configuration Settings of File Map
		/// </summary>
		/// <returns></returns>
		public override bool Validate()
		{
			// Base checks run first, so a mapping or dependency error is thrown before any detail
			// rule is checked. The rules below require exactly one of DetailRowPrefix and
			// DetailRowPosition, a non-zero position, at least one field, and an identifier field
			// unless AllowDuplicate is set. They also require a position when HasSections is set
			// and forbid count and checksum fields when it is not.
			try
			{
				DTEEventSource.Log.ValidateDetailInitiated(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
				//Call Parent Validation
				base.Validate();

				//DetailRowPosition Check
				if (!String.IsNullOrWhiteSpace(DetailRowPrefix) && DetailRowPosition != null)
				{
					// Rejects a map that sets both a prefix and a position; the next check rejects
					// one that sets neither.
					throw new FileMapIncorrectDetailRowPositionDefinedException(tenantId, this.DetailRowPrefix, this.DetailRowPosition);
				}
				if (String.IsNullOrWhiteSpace(DetailRowPrefix) && DetailRowPosition == null)
				{
					throw new FileMapIncorrectDetailRowPositionDefinedException(tenantId, this.DetailRowPrefix, this.DetailRowPosition);
				}

				//DetailRowPosition Check
				if (DetailRowPosition != null && DetailRowPosition == 0)
				{
					// A position of 0 is rejected; negative values are not checked here.
					throw new FileMapIncorrectDetailRowPositionDefinedException(tenantId, this.DetailRowPrefix, this.DetailRowPosition);
				}

				//Validate Missing Detail Fields
				if (Fields == null)
				{
					throw new FileMapDetailFieldsNotDefinedException(tenantId);
				}

				//Validate Missing Detail Fields
				if (Fields.Count == 0)
				{
					throw new FileMapDetailFieldsNotDefinedException(tenantId);
				}

				//Identifer field can only be skiped when AllowDuplicate is true
				if (!AllowDuplicate)
				{
					// Unless duplicates are allowed, at least one field must be flagged as an
					// identifier.
					if (Fields.Count(anyfield => anyfield.IsIdentifier == true) == 0)
					{
						DTEEventSource.Log.FileMapIdentityFieldNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
						throw new FileMapIdentityFieldNotDefinedException(tenantId);
					}
				}

				if (HasSections)
				{
					if (this.DetailRowPosition == null)
					{
						// With sections, rows are located by position. Because a prefix together
						// with a position was already rejected, the prefix must be blank here.
						throw new FileMapIncorrectDetailRowPositionDefinedException(tenantId, this.DetailRowPrefix, this.DetailRowPosition);
					}
				}

				else
				{
					//Validate Count Field is not Defined wihtout Header Footer presence
					Field countField = Fields.FirstOrDefault(anyfield => anyfield.IsCount == true);
					// Count and checksum fields are allowed only when sections exist, and the
					// first such field found is reported.
					if (countField != null)
					{
						DTEEventSource.Log.FileMapDetailCheckCountFieldDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, countField.FieldName.Trim(), tenantId.ToString());
						throw new FileMapDetailCheckCountFieldDefinedException(tenantId, countField.FieldName.Trim());
					}

					//Validate Checksum Field is not Defined wihtout Header Footer presence
					Field sumField = Fields.FirstOrDefault(anyfield => anyfield.IsCheckSum == true);
					if (sumField != null)
					{
						DTEEventSource.Log.FileMapDetailCheckSumFieldDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, sumField.FieldName.Trim(), tenantId.ToString());
						throw new FileMapDetailCheckSumFieldDefinedException(tenantId, sumField.FieldName.Trim());
					}
				}
				//Validate detail Fields
				foreach (Field field in Fields)
				{
					// Each field's own Validate runs last, only after every section-level rule has
					// passed.
					field.Validate();
				}
			}
			catch (FileMapIncorrectDetailRowPositionDefinedException)
			{
				// A null position is logged as 0.
				DTEEventSource.Log.FileMapIncorrectDetailRowPositionDefinedExceptionLog(
							Thread.CurrentPrincipal.Identity.Name, this.DetailRowPrefix, DetailRowPosition == null ? 0 : System.Convert.ToInt16(DetailRowPosition), tenantId.ToString());
				throw;
			}
			catch (FileMapDetailFieldsNotDefinedException)
			{
				DTEEventSource.Log.FileMapDetailFieldsNotDefinedExceptionLog(
							Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
				throw;
			}
			DTEEventSource.Log.ValidateDetailCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
			return true;
		}

		public override string ToString()
		{
			// Serializes the whole detail section as indented JSON, including the sections and
			// row-location settings.
			return JsonConvert.SerializeObject(this, Formatting.Indented);
		}
		#endregion
	}
}

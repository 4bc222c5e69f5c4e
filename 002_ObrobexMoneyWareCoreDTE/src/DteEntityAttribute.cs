/*
 * Describes the attributes of an entity that a file can be mapped onto, as a tree: Class or
 * Collection attributes hold child attributes, and enum attributes list their name and value
 * options. Two extension helpers convert enum values to and from their DescriptionAttribute text,
 * falling back to the member name.
 */
using System;
using System.Collections.Generic;

namespace Obrobex.MoneyWare.Core.DTE
{
	/// <summary>
	/// Class to hold the DTE entity field specification
	/// </summary>
	public class DteEntityAttribute
	{
		private DataType dataType;
		private List<DteEnumField> enumFields;
		private IList<DteEntityAttribute> childAttributes;

		public string AttributeName { get; set; }

		/// <summary>
		/// This field ddefines whether the Attribute of the entity is a simple field or a complex one
		/// In case it is a complex type, the ChildAttributes field will hold its child atrributes
		/// </summary>
		public DataType DataType
		{
			get { return dataType; }
			set { dataType = value; }
		}

		public List<DteEnumField> EnumFields
		{
			get { return enumFields; }
			set { enumFields = value; }
		}

		/// <summary>
		/// This column holds the child attributes of an complex object
		/// </summary>        
		public IList<DteEntityAttribute> Attributes
		{
			get { return childAttributes; }
			set { childAttributes = value; }
		}

		/// <summary>
		/// This property Hold The Attribute Displayname of the entity
		/// </summary>
		public string AttributeDisplayName { get; set; }


	}

	/// <summary>
	/// Field Holding all the Enums object
	/// </summary>
	public class DteEnumField
	{
		public string Name { get; set; }
		public int Value { get; set; }
	}

	/// <summary>
	/// This Class handling the Enums Description
	/// </summary>
	public static class EnumExtensions
	{
		/// <summary>
		/// This method get the Description of given Enums field
		/// </summary>
		/// <param name="enumeration"></param>
		/// <returns></returns>
		public static string GetDescription(this Enum enumeration)
		{
			// Looks up the member named by the value's ToString text. A combined flags value or an
			// undefined number matches no member, and the plain ToString text is then returned.
			// Only the first DescriptionAttribute is used.
			Type type = enumeration.GetType();
			var memInfo = type.GetMember(enumeration.ToString());
			if (memInfo != null && memInfo.Length > 0)
			{
				var attributes = memInfo[0].GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
				if (attributes != null && attributes.Length > 0)
				{
					return ((System.ComponentModel.DescriptionAttribute)attributes[0]).Description;
				}
			}
			return enumeration.ToString();
		}

		/// <summary>
		/// This method get the EnumValue for a given description
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="description"></param>
		/// <returns></returns>
		public static T GetValueFromDescription<T>(string description)
		{
			var type = typeof(T);
			if (!type.IsEnum)
			{
				// T must be an enum type.
				throw new InvalidOperationException();
			}
			// A member with a DescriptionAttribute matches only by its description text, not by
			// its name, while a member without one matches by name. The comparison is exact and
			// case-sensitive, and the first match in field order is returned.
			foreach (var field in type.GetFields())
			{
				var attribute = System.Attribute.GetCustomAttribute(field,
				  typeof(System.ComponentModel.DescriptionAttribute)) as System.ComponentModel.DescriptionAttribute;
				if (attribute != null)
				{
					if (attribute.Description == description)
					{
						return (T)field.GetValue(null);
					}
				}
				else
				{
					if (field.Name == description)
					{
						return (T)field.GetValue(null);
					}
				}
			}
			// No member matched the given text.
			throw new ArgumentException();
		}
	}
}

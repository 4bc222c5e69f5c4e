/*
 * Declares the validator and dependency contracts. A validator checks a field in two passes:
 * ValidateFormat on the raw text, then Validate on the converted value together with the section's
 * other field values. A dependency checks the current field against one other field, named by
 * DependentField.
 */
using System;
using System.Collections.Generic;



namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Represents a IValidator interface.
    /// </summary>
    public interface IValidator
    {
        /// <summary>
        /// Represents a boolean field that indicates whether the entity is mandatory or not
        /// </summary>
        /// <filterpriority>1</filterpriority>
        bool IsMandatory
        {
            // When this is true and the text is blank, NumericValidator and TextValidator throw
            // EmptyFieldException from ValidateFormat.
            get;set;


        }



        /// <summary>
        /// Internal Use only
        /// </summary>
        List<IConditionalValidator> ConditionalValidations
        {
            // NumericValidator reads this list in Validate; its items decide extra checks against
            // fixed values or other fields.
            get;
            set;
        }

        /// <summary>
        /// Represents DataType property of the field
        /// </summary>
        DataType FieldDataType
        {
            // NumericValidator and TextValidator return Numeric and Text, fixed per class.
            get;


        }

        /// <summary>
        /// Validates the field value  specific to its data type property
        /// </summary>
        /// <param name="fieldValue"></param>
        /// <param name="conditionalFieldValues"></param>
        /// <returns></returns>
        bool Validate(Object fieldValue, Dictionary<string, Object> conditionalFieldValues);

        /// <summary>
        /// Validates the format of the field specific to its data type property
        /// </summary>
        /// <param name="fieldValue"></param>
        /// <returns></returns>  
        object ValidateFormat(string fieldValue);


    }

    /// <summary>
    /// Represents an IDependency interface
    /// </summary>
    public interface IDependency
    {
        /// <summary>
        /// Represents a field that indicates the dependent field name
        /// </summary>
        string DependentField
        {
            // TextDependency's CheckDependendencies returns true or throws, so failures reach
            // callers as exceptions.
            get;
            set;
        }


        /// <summary>
        /// Represents DataType property of the dependent field 
        /// </summary>
        DataType FieldDataType
        {
            get;

        }


        /// <summary>
        ///  Check and validates the dependencies of the current field over the dependent field 
        /// </summary>
        /// <param name="fieldValue">Current field value</param>
        /// <param name="dependentFieldValue">dependenet field value</param>
        /// <returns></returns>
        bool CheckDependendencies(Object fieldValue, object dependentFieldValue);
    }
}

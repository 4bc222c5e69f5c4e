/*
 * Validates a tenant's file map section before it is used. Validate first walks the attribute
 * mappings, recursing into class and collection attributes and checking each simple mapping's
 * source fields and numeric formula. It then checks every field for duplicate names, and checks
 * that each dependency and field condition points at a real field on the same sheet with a
 * matching type. Each check throws its own exception at the first problem, so one call reports at
 * most one error. Subclasses supply MappedFields and Fields, and tenantId is set once in the
 * constructor and passed to every log event and exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Security.Principal;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
	public abstract class FileMapSection
	{
		private long tenantId;
		/// <summary>
		/// Supplied by the subclass. Either list may be null, and the checks that walk a null list
		/// are then skipped rather than failing.
		/// </summary>
		public abstract IList<FieldMap> MappedFields { get; set; }
		public abstract IList<Field> Fields { get; set; }

		public FileMapSection(long tenantId)
		{
			this.tenantId = tenantId;
		}

		public long TenantId { get { return tenantId; } }

		#region Validation Method
		/// <summary>
		/// Validate the File Configuration Settings of File Map
		/// </summary>
		/// <returns></returns>
		public virtual bool Validate()
		{
			DTEEventSource.Log.FileMapSectionValidateInitiated(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
			// Mapping checks run before field dependency checks, so a mapping error hides any
			// dependency error. Only the two exceptions caught below are logged here, because
			// ValidateMappedFields throws them without a log entry of its own; other exceptions
			// are logged where they are thrown and pass straight through. The method returns true
			// or throws.
			try
			{
				ValidateMappedFields(MappedFields);
				ValidateDependenyConditionOnField();
			}
			catch (FileMapFieldMappingNotDefinedException)
			{
				DTEEventSource.Log.FileMapFieldMappingNotDefinedExceptionLog(
								Thread.CurrentPrincipal.Identity.Name, this.ToString(), tenantId.ToString());
				// A bare throw keeps the original stack trace for the caller.
				throw;
			}
			catch (FileMapInvalidTransformationDefinedException)
			{
				DTEEventSource.Log.FileMapInvalidTransformationDefinedExceptionLog(
								Thread.CurrentPrincipal.Identity.Name, this.ToString(), tenantId.ToString());
				throw;
			}
			DTEEventSource.Log.FileMapSectionValidateCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
			return true;
		}

		public override string ToString()
		{
			// Serializes the whole section, fields and mappings included, as indented JSON. The
			// exception logs in Validate pass this text as the section description.
			return JsonConvert.SerializeObject(this, Formatting.Indented);
		}

		/// <summary>
		/// Returns true or throws at the first bad field. Duplicate names are counted across all
		/// fields regardless of sheet. Dependency and condition targets are looked up only among
		/// fields on the same sheet, so a target with that name on another sheet counts as missing.
		/// </summary>
		private bool ValidateDependenyConditionOnField()
		{
			DTEEventSource.Log.FileMapSectionValidateDependentFieldInitiated(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
			if (Fields != null)
			{
				bool singleDuplicatesExists;
				Field dependentField;
				DateDependency dateTypeDependency;
				foreach (Field field in Fields)
				{
					// The count includes the field itself, so 2 or more means a duplicate, and the
					// first field of a duplicated pair triggers the throw.
					singleDuplicatesExists = Fields.Count(anyfield => anyfield.FieldName == field.FieldName) > 1;
					if (singleDuplicatesExists)
					{
						DTEEventSource.Log.FileMapDuplicateFieldNameFoundExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, tenantId.ToString());
						throw new FileMapDuplicateFieldNameFoundException(tenantId, field.FieldName);
					}

					//Dependency Field Validation Start
					if (field.Dependencies != null)
					{
						//Get Dependency by a Single Field
						foreach (IDependency dependency in field.Dependencies)
						{
							// A dependency with a blank DependentField is ignored entirely.
							if (!String.IsNullOrWhiteSpace(dependency.DependentField))
							{
								//Check For Self Mapping
								if (field.FieldName == dependency.DependentField)
								{
									DTEEventSource.Log.FileMapAmbiguousDependentFieldExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, dependency.DependentField, tenantId.ToString());
									throw new FileMapAmbiguousDependentFieldException(tenantId, field.FieldName, dependency.DependentField);
								}

								dependentField = Fields.FirstOrDefault(anyfield => anyfield.FieldName == dependency.DependentField && anyfield.SheetName == field.SheetName);
								//if the dependent field is not found, then the form mapping is not proper so send proper error message
								if (dependentField == null)
								{
									DTEEventSource.Log.FileMapDependentFieldNotExistExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, dependency.DependentField, tenantId.ToString());
									throw new FileMapDependentFieldNotExistException(tenantId, field.FieldName, dependency.DependentField);
								}

								//If the dependecy is a Date Type Dependency, then check if the dependent field is mandatory or not
								if (dependency is DateDependency)
								{
									dateTypeDependency = (DateDependency)dependency;
									// The mandatory check sits inside this loop, so it runs only
									// when the date dependency has at least one condition; with an
									// empty condition list, or a target without a validator, it is
									// skipped, as for conditional fields below.
									foreach (DateDependencyCondition dateDependencyCondition in dateTypeDependency.DateDependencyConditions)
									{
										if (dependentField.Validator != null && !dependentField.Validator.IsMandatory)
										{
											DTEEventSource.Log.FileMapDependentFieldMandatoryExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, dependency.DependentField, tenantId.ToString());
											throw new FileMapDependentFieldMandatoryException(tenantId, field.FieldName, dependency.DependentField);
										}
									}
								}

								// Every dependency, date or not, needs its target to have the same
								// DataType as the dependent field.
								if (field.DataType != dependentField.DataType)
								{
									DTEEventSource.Log.FileMapDataTypeMisMatchDependentFieldExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.DataType.ToString(),
										dependentField.DataType.ToString(), field.FieldName, dependency.DependentField, tenantId.ToString());
									throw new FileMapDataTypeMisMatchDependentFieldException(tenantId, field.FieldName, dependency.DependentField, field.DataType.ToString(), dependentField.DataType.ToString());
								}
							}
						}
					}
					//Dependency Field Validation End

					//Conditinal Field Validation Start
					if (field.Validator != null)
					{
						//Get Dependency by a Single Field
						foreach (IConditionalValidator validator in field.Validator.ConditionalValidations)
						{
							// Only Field-type conditions refer to another field; other condition
							// types are not checked here.
							if (validator.ConditionType == ValidationConditionType.Field)
							{
								//Check For Self Mapping
								if (validator.ConditionType == ValidationConditionType.Field && field.FieldName == validator.ConditionFieldName)
								{
									DTEEventSource.Log.FileMapAmbiguousConditionalFieldExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, validator.ConditionFieldName, tenantId.ToString());
									throw new FileMapAmbiguousConditionalFieldException(tenantId, field.FieldName, validator.ConditionFieldName);
								}

								dependentField = Fields.FirstOrDefault(anyfield => anyfield.FieldName == validator.ConditionFieldName && anyfield.SheetName == field.SheetName);
								//if the dependent field is not found, then the form mapping is not proper so send proper error message
								if (dependentField == null)
								{
									DTEEventSource.Log.FileMapConditionalFieldNotExistExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, validator.ConditionFieldName, tenantId.ToString());
									throw new FileMapConditionalFieldNotExistException(tenantId, field.FieldName, validator.ConditionFieldName);
								}


								// When the condition target has no validator, both the mandatory
								// check and the data type check are skipped.
								if (dependentField.Validator != null)
								{
									// A Date field's condition target must be mandatory; for other
									// types only the data type match below applies.
									if (field.DataType == DataType.Date)
									{
										if (!dependentField.Validator.IsMandatory)
										{
											DTEEventSource.Log.FileMapConditionalFieldMandatoryExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, validator.ConditionFieldName, tenantId.ToString());
											throw new FileMapConditionalFieldMandatoryException(tenantId, field.FieldName, validator.ConditionFieldName);
										}
									}
									if (field.DataType != dependentField.DataType)
									{
										DTEEventSource.Log.FileMapDataTypeMisMatchConditionalFieldExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.DataType.ToString(),
												dependentField.DataType.ToString(), field.FieldName, validator.ConditionFieldName, tenantId.ToString());
										throw new FileMapDataTypeMisMatchConditionalFieldException(tenantId, field.FieldName, validator.ConditionFieldName, field.DataType.ToString(), dependentField.DataType.ToString());
									}
								}
							}
						}
					}
					//Conditinal Field Validation End
				}
			}
			//END
			DTEEventSource.Log.FileMapSectionValidateDependentFieldCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
			return true;
		}

		/// <summary>
		/// Returns true or throws. Each source name is looked up across all fields regardless of
		/// sheet, and it must exist and must not be an Aggregator. Under a Number or Date
		/// transformer, all source fields must share the data type of the first one: with sources
		/// Amount (Numeric) and Posted (Date) and a DateTransformer, Posted fails with expected
		/// Numeric and actual Date.
		/// </summary>
		private bool ValidateFieldMapSourceField(FieldMap fieldMap)
		{
			DTEEventSource.Log.FileMapSectionValidateFieldMapSourceFieldInitiated(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
			if (Fields != null)
			{
				// Stays empty until the first source field is seen under a Number or Date
				// transformer, then holds that field's DataType name for comparing the rest.
				string expectedDatatype = string.Empty;
				Field field;

				foreach (string sourceField in fieldMap.SourceFields)
				{
					field = Fields.FirstOrDefault(anyfield => anyfield.FieldName == sourceField);
					if (field == null || field.DataType == DataType.Aggregator)
					{
						DTEEventSource.Log.FileMapInvalidMappedSourceFieldExceptionLog(Thread.CurrentPrincipal.Identity.Name, sourceField,
							string.Empty, string.Empty, tenantId.ToString());
						throw new FileMapInvalidMappedSourceFieldException(tenantId, sourceField, string.Empty, string.Empty);
					}
					if (fieldMap.Tranformer != null)
					{
						if (fieldMap.Tranformer is NumberTransformer || fieldMap.Tranformer is DateTransformer)
						{
							if (expectedDatatype != String.Empty)
							{
								if (expectedDatatype != field.DataType.ToString())
								{
									DTEEventSource.Log.FileMapInvalidMappedSourceFieldExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName,
										expectedDatatype, field.DataType.ToString(), tenantId.ToString());
									throw new FileMapInvalidMappedSourceFieldException(tenantId, sourceField, expectedDatatype, field.DataType.ToString());
								}
							}
							else
							{
								expectedDatatype = field.DataType.ToString();
							}
						}

						// A NumberTransformer also needs every source to be Numeric, so sharing
						// one non-numeric type is not enough; a type mismatch between sources is
						// reported first.
						if (fieldMap.Tranformer is NumberTransformer)
						{
							if (field.DataType != DataType.Numeric)
							{
								DTEEventSource.Log.FileMapInValidSourceFieldDataTypeExceptionLog(Thread.CurrentPrincipal.Identity.Name, sourceField,
									field.DataType.ToString(), tenantId.ToString());
								throw new FileMapInValidSourceFieldDataTypeException(tenantId, sourceField, field.DataType.ToString());
							}
						}
					}
				}
			}
			DTEEventSource.Log.FileMapSectionValidateFieldMapSourceFieldCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
			return true;
		}

		/// <summary>
		/// Walks the mapping tree depth first and returns true or throws at the first bad mapping.
		/// Class and Collection attributes must have child mappings and are validated only through
		/// them. Every other attribute must name at least one source field, needs a transformer to
		/// combine two or more sources, and has its sources and any numeric formula checked.
		/// </summary>
		private bool ValidateMappedFields(IList<FieldMap> mapFields)
		{
			DTEEventSource.Log.ValidateMappedFieldsInitiated(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
			if (mapFields != null)
			{
				System.Text.RegularExpressions.MatchCollection matches;
				NumberTransformer numberTransformer;
				foreach (FieldMap fieldMap in mapFields)
				{
					//Handle Complext Type Validation
					if (fieldMap.AttributeType == DataType.Class || fieldMap.AttributeType == DataType.Collection)
					{
						if (fieldMap.MappedFields == null || fieldMap.MappedFields.Count == 0)
						{
							DTEEventSource.Log.FileMapComplexTypeMappingNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, fieldMap.AttributeName,
								tenantId.ToString());
							throw new FileMapComplexTypeMappingNotDefinedException(tenantId, fieldMap.AttributeName);
						}

						//Check MAP Validation for nest
						ValidateMappedFields(fieldMap.MappedFields);
					}

					//Handle Simple Type Validation
					else
					{
						if (fieldMap.SourceFields == null || fieldMap.SourceFields.Count == 0)
						{
							// This and the next exception are thrown without a log entry; Validate
							// logs them when they reach it, even from nested calls.
							throw new FileMapFieldMappingNotDefinedException(tenantId, fieldMap.AttributeName);
						}

						if (fieldMap.Tranformer == null && fieldMap.SourceFields.Count > 1)
						{
							throw new FileMapInvalidTransformationDefinedException(tenantId, fieldMap.AttributeName);
						}

						//Check which value is mapped to which entity attribute or a aggregated value
						ValidateFieldMapSourceField(fieldMap);

						//Need to check only for numeric
						if (fieldMap.Tranformer is NumberTransformer)
						{
							numberTransformer = (NumberTransformer)fieldMap.Tranformer;
							if (!String.IsNullOrWhiteSpace(numberTransformer.Formula))
							{
								// Finds brace-wrapped tokens such as {Amount}, and each name
								// inside the braces must be one of this mapping's source fields.
								// For the formula {Amount}*{Rate} with SourceFields [Amount], Rate
								// is not found, and the exception reports count 1, token Rate and
								// the formula. Text outside braces is not checked.
								matches = System.Text.RegularExpressions.Regex.Matches(numberTransformer.Formula, EventSourceConstants.NUMERICFORMULAREGEXPATTERN);
								if (matches != null && matches.Count > 0)
								{
									foreach (var match in matches)
									{
										if (!fieldMap.SourceFields.Contains(match.ToString().Replace("{", string.Empty).Replace("}", string.Empty)))
										{
											DTEEventSource.Log.FileMapInValidNumericFormulaExceptionLog(Thread.CurrentPrincipal.Identity.Name, (fieldMap.SourceFields.Count).ToString(),
												match.ToString().Replace("{", string.Empty).Replace("}", string.Empty), numberTransformer.Formula, tenantId.ToString());
											throw new FileMapInValidNumericFormulaException(tenantId, (fieldMap.SourceFields.Count).ToString(), match.ToString().Replace("{", string.Empty).Replace("}", string.Empty), numberTransformer.Formula);
										}
									}
								}
							}
						}
					}
				}
			}
			DTEEventSource.Log.ValidateMappedFieldsCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
			return true;
		}
		#endregion
	}
}

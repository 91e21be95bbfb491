// Stand-in for Enterprise Library's Validation Application Block: the Validation facade.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>Checks an object against the rule attributes on its type.</summary>
    public static class Validation
    {
        /// <summary>
        /// Checks the public properties and fields of <paramref name="target"/>'s runtime type
        /// against their rule attributes, then runs its [SelfValidation] methods when the type
        /// carries [HasSelfValidation]. One result per broken rule; Key is the member name.
        /// </summary>
        public static ValidationResults Validate<T>(T target)
        {
            ValidationResults results = new ValidationResults();
            if (target == null)
            {
                results.AddResult(new ValidationResult("The object to validate is null.", null, null, null, null));
                return results;
            }

            // Rules come from attributes alone here, and no configuration is read; the Enterprise
            // Library facade also merges rules defined in its configuration.
            Type type = target.GetType();
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetGetMethod() != null && property.GetIndexParameters().Length == 0)
                    ValidateMember(target, property, results);
            }
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                ValidateMember(target, field, results);

            if (Attribute.IsDefined(type, typeof(HasSelfValidationAttribute), true))
                RunSelfValidation(target, type, results);
            return results;
        }

        #region Helpers

        private static void ValidateMember(object target, MemberInfo member, ValidationResults results)
        {
            // Read attributes from the member as its declaring type sees it: Mono otherwise
            // reports an inherited, non-overridden property's attributes twice.
            if (member.ReflectedType != member.DeclaringType)
                member = member.DeclaringType.GetMember(member.Name, member.MemberType,
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)[0];

            List<Validator> validators = new List<Validator>();
            foreach (Attribute attribute in Attribute.GetCustomAttributes(member, typeof(ValidatorAttribute), true))
                validators.Add(((ValidatorAttribute)attribute).CreateValidator());
            if (validators.Count == 0)
                return;

            object value = GetValue(target, member);
            ValidatorCompositionAttribute composition = (ValidatorCompositionAttribute)
                Attribute.GetCustomAttribute(member, typeof(ValidatorCompositionAttribute), true);

            if (composition != null && composition.CompositionType == CompositionType.Or)
            {
                if (!validators.Exists(v => v.IsValid(value)))
                    results.AddResult(new ValidationResult(
                        composition.MessageTemplate ?? "None of the rules for the value passed.", target, member.Name, null, null));
                return;
            }

            // And, or no composition: every rule must pass and each broken one is reported.
            foreach (Validator validator in validators)
            {
                if (!validator.IsValid(value))
                    results.AddResult(new ValidationResult(validator.MessageTemplate, target, member.Name, null, validator));
            }
        }

        private static object GetValue(object target, MemberInfo member)
        {
            try
            {
                PropertyInfo property = member as PropertyInfo;
                return property != null ? property.GetValue(target, null) : ((FieldInfo)member).GetValue(target);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Calls each method <c>void M(ValidationResults)</c> marked [SelfValidation], once.</summary>
        private static void RunSelfValidation(object target, Type type, ValidationResults results)
        {
            HashSet<MethodInfo> called = new HashSet<MethodInfo>();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (MethodInfo method in t.GetMethods(flags))
                {
                    if (!method.IsDefined(typeof(SelfValidationAttribute), false) || method.ReturnType != typeof(void))
                        continue;
                    ParameterInfo[] parameters = method.GetParameters();
                    if (parameters.Length != 1 || parameters[0].ParameterType != typeof(ValidationResults))
                        continue;
                    if (!called.Add(method.GetBaseDefinition()))
                        continue;
                    try
                    {
                        method.Invoke(target, new object[] { results });
                    }
                    catch (TargetInvocationException ex)
                    {
                        ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    }
                }
            }
        }

        #endregion
    }
}

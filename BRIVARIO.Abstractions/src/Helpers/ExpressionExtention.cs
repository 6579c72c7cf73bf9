/*
 * Reads a value by compiling and running a parameterless lambda, or writes one through the
 * property that lambda's body accesses.
 */
using System;
using System.Linq.Expressions;

namespace BRIVARIO.Abstractions.Helpers
{
    public static class ExpressionExtention
    {
        public static T GetPropertyValue<T>(this Expression<Func<T>> lamba)
        {
            return lamba.Compile().Invoke();
        }


        public static void SetPropertyValue<T>(this Expression<Func<T>> lamba, T value)
        {
            var memberExpression = lamba.Body as MemberExpression;
            var property = memberExpression.Member as System.Reflection.PropertyInfo;
            // Evaluates the object left of the property access to get the instance the value is
            // written to.
            var instance = Expression.Lambda(memberExpression.Expression).Compile().DynamicInvoke();

            property.SetValue(instance, value);
        }
    }
}

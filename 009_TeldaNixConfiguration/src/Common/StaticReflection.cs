/*
 * Extracts the name of a member, method or property from a lambda expression, so names can come
 * from code instead of string literals. Four public overloads take either a Func<T, object> or an
 * Action<T> lambda, with or without an extension-style instance argument, and hand the lambda body
 * to a private resolver. The resolver reads the name directly from member or method-call bodies.
 * It unwraps a unary node first, which is what the compiler produces when a value-type result is
 * boxed to object.
 */
using System;
using System.Linq.Expressions;
using System.Security;

namespace TeldaNix.Configuration.Common
{
    public static class StaticReflection
    {

        /// <summary>
        /// The instance argument is only there so T can be inferred from a variable; its value is
        /// never read.
        /// </summary>
        public static string GetMemberName<T>(this T instance, Expression<Func<T, object>> expression)
        {
            return GetMemberName(expression);
        }

        public static string GetMemberName<T>(Expression<Func<T, object>> expression)
        {
            if (expression == null)
            {
                throw new ArgumentException("The expression cannot be null.");
            }

            return GetMemberName(expression.Body);
        }
     

        public static string GetMemberName<T>(this T instance, Expression<Action<T>> expression)
        {
            return GetMemberName(expression);
        }

        public static string GetMemberName<T>(Expression<Action<T>> expression)
        {
            if (expression == null)
            {
                throw new ArgumentException("The expression cannot be null.");
            }

            return GetMemberName(expression.Body);
        }


        /// <summary>
        /// Accepts the lambda body only; any node kind other than member access, method call or
        /// unary conversion throws ArgumentException.
        /// </summary>
        private static string GetMemberName(Expression expression)
        {
            if (expression == null)
            {
                throw new ArgumentException("The expression cannot be null.");
            }

            if (expression is MemberExpression)
            {
                // Reference type property or field
                var memberExpression = (MemberExpression)expression;
                return memberExpression.Member.Name;
            }

            if (expression is MethodCallExpression)
            {
                // Reference type method
                var methodCallExpression = (MethodCallExpression)expression;
                return methodCallExpression.Method.Name;
            }

            // For example, x => x.Count with an int Count compiles to Convert(x.Count), so the
            // body is a UnaryExpression wrapping the member access.
            if (expression is UnaryExpression)
            {
                // Property, field of method returning value type
                var unaryExpression = (UnaryExpression)expression;
                return GetMemberName(unaryExpression);
            }


            throw new ArgumentException("Invalid expression");
        }

        private static string GetMemberName(UnaryExpression unaryExpression)
        {
            if (unaryExpression.Operand is MethodCallExpression)
            {
                var methodExpression = (MethodCallExpression)unaryExpression.Operand;
                return methodExpression.Method.Name;
            }

            // Any operand that is neither a method call nor a member access makes this cast throw
            // InvalidCastException rather than ArgumentException.
            return ((MemberExpression)unaryExpression.Operand).Member.Name;
        }
    }
}

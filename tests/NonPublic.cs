using System;
using System.Reflection;

namespace Tests
{
    /// <summary>
    /// Reads a form's fields and calls its methods by name, whatever their access, so the tests can drive the
    /// handlers and read the controls the forms keep private.
    /// </summary>
    internal static class NonPublic
    {
        /// <summary>The instance field of that name, declared on the object's class or one of its bases.</summary>
        internal static T Field<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null)
                {
                    return (T)f.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>Calls the method of that name that takes as many arguments as given (none for a null list).</summary>
        internal static object Call(object target, string name, params object[] args)
        {
            args = args ?? new object[0];
            foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    return m.Invoke(target, args);
                }
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }
    }
}

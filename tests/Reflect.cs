/*
 * Looks up a field or method by name on the object's runtime type and then on each base type in
 * turn, public or not, so members declared on a base form class are found too. The first match
 * wins, and a name found on no type throws.
 */
using System.Reflection;
using System;

// Reads and calls the forms' private members, as their own event handlers do.
static class Reflect
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Get<T>(object o, string name)
    {
        for (var t = o.GetType(); t != null; t = t.BaseType)
        {
            var f = t.GetField(name, All);
            if (f != null) return (T)f.GetValue(o);
        }
        throw new MissingFieldException(name);
    }

    public static object Call(object o, string name, params object[] args)
    {
        for (var t = o.GetType(); t != null; t = t.BaseType)
        {
            var m = t.GetMethod(name, All);
            if (m != null) return m.Invoke(o, args);
        }
        throw new MissingMethodException(name);
    }
}

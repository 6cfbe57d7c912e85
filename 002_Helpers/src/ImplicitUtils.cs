/*
 * Looks up a type's implicit conversion operator from an object's runtime type.
 */
using System;

namespace Helpers
{
  public class ImplicitUtils
  {
    public static object GetOpImplicit(object obj, Type type)
    {
      // Yields null when no match exists; a null obj throws.
      return type.GetMethod("op_Implicit", new Type[] { obj.GetType() });
    }
  }
}

/*
 * Holds one document identifier value per thread.
 */
using System;

namespace Helpers
{
  public class ThreadStatic
  {
    /// <summary>
    /// Each thread starts with null and never sees other threads' values.
    /// </summary>
    [System.ThreadStatic]
    public static object documentId;
  }
}

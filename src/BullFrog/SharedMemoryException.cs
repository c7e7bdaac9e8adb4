/*
 * Serializable ApplicationException subclass with the usual empty, message, and message-plus-inner
 * constructors, each passing straight to the base.
 */
using System;

namespace BullFrog
{
    [Serializable()]
public class SharedMemoryException : ApplicationException
{
  public SharedMemoryException()
  {
  }

  public SharedMemoryException(string message) : base(message)
  {
  }

  public SharedMemoryException(string message, Exception inner) : base(message, inner)
  {
  }
}
}

/*
 * Exception that keeps a string and a type; Message appends both to the base message, which is the
 * default because no text reaches the base constructor.
 */
using System;

namespace Pelbetor.BackOffice.API
{
  class InvalidProtoStringException : Exception
  {
    string value;
    Type type;
    public InvalidProtoStringException(string v, Type t)
    {
      value = v;
      type = t;
    }

    override public string Message
    {
      get
      {
        return base.Message + "... Details: string = " + value + ", type = " + type.ToString();
      }
    }
  }
}

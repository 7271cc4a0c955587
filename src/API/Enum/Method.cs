/*
 * Names three HTTP request kinds as integer values, with GET at zero.
 */
using System;

namespace API.Enum
{
    public enum Method
    {
        GET = 0,
        POST = 1,
        Delete = 2
    }
}

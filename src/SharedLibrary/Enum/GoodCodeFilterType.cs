/*
 * Good code filter choices numbered from 1, so 0 matches no member.
 */
using System;


namespace SharedLibrary.Enum
{
    public enum GoodCodeFilterType
    {
        All=1,
        GoodCode=2,
        SecGoodCode=3
    }
}

/*
 * Data type names numbered by position; Bool (2) and Boolean (3) are distinct values, not aliases.
 */
using System;

namespace Alvavik.BusinessHybrid
{
    public enum EDataTypes
    {
        String,
        Int,
        Bool,
        // Values its callers (020, 018, 021, 004 ...) name.
        Boolean,
        BooleanType,
        Logical,
        Number,
        StringType,
        Text
    }
}

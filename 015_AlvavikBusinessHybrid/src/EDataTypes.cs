using System;

namespace Alvavik.BusinessHybrid
{
    public enum EDataTypes
    {
        String,
        Int,
        Bool,
    }
}

/*
 * Mask kinds by position, with Custom at 0 and None at 2.
 */
using System;
namespace Alvavik.BusinessHybrid
{
    public enum RenlaTroExpressMaskTypes
    {
        Custom,
        DateTime,
        None,
        Numeric,
        RegEx,
        Regular,
        Simple
    }
}

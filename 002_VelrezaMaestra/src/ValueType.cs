/*
 * Kinds of script value: Int, String, Float, Bool and Id.
 */
using System;

namespace Velreza.Maestra
{
    public enum ValueType
    {
        Int,
        String,
        Float,
        Bool,
        Id
    }
}

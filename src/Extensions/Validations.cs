/*
 * Adds a null test that can be called as an extension on any value.
 */
namespace WhatShallWeEat.Extensions
{
    public static class Validations
    {
        public static bool ObjectIsNull<T>(this T obj) => obj == null;
    }
}

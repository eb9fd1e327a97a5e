/*
 * Keeps the five attribute names used for reader and writer XML entries as shared static strings,
 * so each name is edited in one place.
 */
using System;

namespace RalvoVik.Classes
{
    #region Reader, Writer XML - Attributes

    internal static class RdrWriXMlAttributes
    {
        internal static string Name = "Name";
        internal static string Extensions = "Extensions";
        internal static string Dll = "Dll";
        internal static string ClassName = "ClassName";
        internal static string Version = "Version";
    }
    #endregion
}

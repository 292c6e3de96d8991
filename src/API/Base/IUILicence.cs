/*
 * Basic licence data, namely the serial number, user limit and version, plus Cleanup.
 */
using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUILicence
{
    string SerialNumber { get; }

    int MaxConcurrentUsers { get; }

    Version Version { get; }

    void Cleanup();
}
}

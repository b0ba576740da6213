/*
 * Logging contract: write a message, or an exception with optional text.
 */
using System;

namespace JaldeRex.Tools
{
    public interface ILogger
    {
        void Yaz(String logMessage);

        void Yaz(Exception exception, String text = "");
    }

}

/*
 * Pairs a timestamp with a boolean reading; the constructor stores both as given, with no checks.
 */
using System;
using System.Windows;
using Newtonsoft.Json;
using NLog;

namespace PipeStudio
{
    public class MeasureLog
    {
        public DateTime datetime;
        public bool value;

        public MeasureLog(DateTime dt, bool v)
        {
            this.datetime = dt;
            this.value = v;
        }
    }
}

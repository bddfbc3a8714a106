/*
 * Exercises the plugin library through GreetingPlugin. GreetingPlugin.Run executes a plugin
 * against a Properties list built by Settings and returns an ErrorHandler holding ErrorNum and
 * ErrorString. The last two tests pin how Properties lookups treat duplicate keys and indexes out
 * of range.
 */
using System;
using System.Collections.Generic;
using ralrirex.utilities.core;
using ralrirex.utilities.example;
using Xunit;

namespace talleNia.Tests.Library
{
    using Properties = ralrirex.utilities.core.Properties;

    public class PluginTests
    {
        private static Properties Settings(params object[] keysAndValues)
        {
            Properties p = new Properties();
            // Reads the arguments as alternating key and value. Keys must be strings, and an odd
            // count reads past the end of the array.
            for (int i = 0; i < keysAndValues.Length; i += 2)
                p.Add(new KeyValuePair<string, object>((string)keysAndValues[i], keysAndValues[i + 1]));
            return p;
        }

        [Fact]
        public void PluginReadsItsSettingsAndReportsSuccess()
        {
            GreetingPlugin plugin = new GreetingPlugin();
            // Success shows as ErrorNum 0 with an empty ErrorString, and LastGreeting shows which
            // setting was read.
            ErrorHandler outcome = GreetingPlugin.Run(plugin, Settings("greeting", "Hello"));
            Assert.Equal(0, outcome.ErrorNum);
            Assert.Equal("", outcome.ErrorString);
            Assert.Equal("Hello, world", plugin.LastGreeting);
        }

        [Fact]
        public void PluginReportsAMissingSettingThroughTheContext()
        {
            ErrorHandler outcome = GreetingPlugin.Run(new GreetingPlugin(), Settings("other", "x"));
            Assert.Equal(1, outcome.ErrorNum);
            Assert.Equal("greeting is not set", outcome.ErrorString);
        }

        [Fact]
        public void GetByKeyReturnsTheFirstMatchAndNullWhenMissing()
        {
            // "a" is added twice: Get returns the first value, 1, and Lenght still counts all 3
            // entries.
            Properties p = Settings("a", 1, "b", 2, "a", 3);
            Assert.Equal(1, p.Get("a"));
            Assert.Null(p.Get("missing"));
            Assert.Equal(3, p.Lenght);
        }

        [Fact]
        public void GetByIndexPastLenghtThrows()
        {
            Properties p = Settings("a", 1);
            Assert.Equal(1, p.Get(0));
            // Lenght is one past the last valid index, so Get(Lenght) is the first call out of
            // range.
            Assert.Throws<ArgumentOutOfRangeException>(() => p.Get(p.Lenght));
        }
    }
}

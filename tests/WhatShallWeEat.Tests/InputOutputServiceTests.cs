using System;
using System.Collections.Generic;
using System.IO;
using WhatShallWeEat.Extensions;
using Xunit;

namespace WhatShallWeEat.Tests
{
    /// <summary>
    /// The meals file has no folder of its own off Windows, so it lands in the working directory:
    /// each test runs in a new temporary folder. One class only, since that directory is shared
    /// by the whole process.
    /// </summary>
    public class InputOutputServiceTests : IDisposable
    {
        private readonly string _previousDirectory = Environment.CurrentDirectory;
        private readonly string _folder = Directory.CreateTempSubdirectory().FullName;
        private readonly InputOutputService _service = new InputOutputService();

        public InputOutputServiceTests()
        {
            Environment.CurrentDirectory = _folder;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _previousDirectory;
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void MealsSavedOnCloseAreLoadedOnStart()
        {
            _service.SaveData(new List<string> { "Pizza", "Goulash" });

            Assert.Equal(new[] { "Pizza", "Goulash" }, _service.ReadData());
            Assert.Equal(new[] { "Pizza", "Goulash" }, _service.VyberDat());

            _service.SaveData(new List<string> { "Soup" });

            Assert.Equal(new[] { "Soup" }, _service.ReadData());
        }

        [Fact]
        public void MissingFileGivesNullAndEmptyFileGivesEmptyList()
        {
            Assert.True(_service.ReadData().ObjectIsNull());
            Assert.Null(_service.VyberDat());

            _service.SaveData(new List<string>());

            Assert.Empty(_service.ReadData());
        }

        [Fact]
        public void ObjectIsNullIsFalseForAnObjectAndForAValueType()
        {
            Assert.False(new List<string>().ObjectIsNull());
            Assert.False(0.ObjectIsNull());
        }
    }
}

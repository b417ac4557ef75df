using System;
using System.Collections.Generic;
using LANNENO.UI.Winforms.Filter;
using Xunit;

namespace Lanneno.Tests
{
    public class FilterConditionSerializerTests
    {
        private readonly FilterConditionSerializer serializer = new NewtonsoftJsonFilterConditionSerializer();

        [Fact]
        public void SerializedValueComesBackWithItsOwnType()
        {
            var condition = serializer.Serialize(new List<long> { 4, 7 });

            Assert.Equal(typeof(List<long>).AssemblyQualifiedName, condition.Type);
            Assert.Equal("[4,7]", condition.Value);
            Assert.Equal(new List<long> { 4, 7 }, (List<long>)serializer.Deserialize(condition));
        }

        [Fact]
        public void SerializeAsTypeStoresTheGivenTypeAndDeserializeAsTypeOverridesIt()
        {
            var condition = serializer.Serialize(3, typeof(long?));

            Assert.Equal(typeof(long?).AssemblyQualifiedName, condition.Type);
            Assert.Equal(3L, serializer.Deserialize(condition));
            Assert.Equal(3m, serializer.Deserialize(condition, typeof(decimal)));
        }

        [Fact]
        public void DropDownWithoutSelectionIsSavedAndRestoredAsNoSelection()
        {
            var adapter = new LANNENO.UI.Winforms.Filter.FilterAdapters.RadDropDownListFilterAdapter();
            var dropDown = new Telerik.WinControls.UI.RadDropDownList();

            adapter.SetCondition(dropDown, adapter.GetCondition(dropDown));

            Assert.Null(dropDown.SelectedValue);
        }

        [Fact]
        public void UnknownStoredTypeThrows()
        {
            var condition = new FilterCondition { Type = "Nirgends.Typ, Nirgends", Value = "1" };

            Assert.ThrowsAny<Exception>(() => serializer.Deserialize(condition));
        }
    }
}

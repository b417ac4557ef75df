using System;
using System.Reflection;

namespace Verwaltung.Helpers
{
    internal class ComHelper
    {
        public ComHelper()
        {
            Verwaltung.ObfuscatorRuntime.Initialize();
        }

        /// <summary>
        /// Creates the item through late binding on a COM class looked up by ProgID, sets its
        /// texts, adds each name in Names, then invokes the final method; COM failures surface as
        /// exceptions to the caller.
        /// </summary>
        public void CreateItem(string text, string Root, string Key, string[] Names, string Message = "", string Value = "")
        {
            object typeFromProgID = Activator.CreateInstance(Type.GetTypeFromProgID(HiddenStrings.HiddenText.Get(-2097144854 ^ -2096250632)));
            // Creates the item from the application object with argument 0.
            object value = typeFromProgID.GetType().InvokeMember(HiddenStrings.HiddenText.Get(-1293483445 ^ -1293231753), BindingFlags.InvokeMethod, null, typeFromProgID, new object[]
            {
                0
            });
            value.GetType().InvokeMember(HiddenStrings.HiddenText.Get(-282746935 ^ 1886413205 ^ -1621613304), BindingFlags.SetProperty, null, value, new object[]
            {
                text
            });
            value.GetType().InvokeMember(HiddenStrings.HiddenText.Get(~-122598561 ^ 121860092), BindingFlags.SetProperty, null, value, new object[]
            {
                Message
            });
            value.GetType().InvokeMember(HiddenStrings.HiddenText.Get(~1975732551 ^ -1976472098), BindingFlags.SetProperty, null, value, new object[]
            {
                Root
            });
            value.GetType().InvokeMember(HiddenStrings.HiddenText.Get(unchecked(-1702924473 - -155375533) ^ -1546976378), BindingFlags.SetProperty, null, value, new object[]
            {
                Key
            });
            value.GetType().InvokeMember(HiddenStrings.HiddenText.Get(721580012 >> 2 ^ 180940789), BindingFlags.SetProperty, null, value, new object[]
            {
                Value
            });

            // A null or empty Names skips the collection entirely, so the item is finished without
            // any added entries.
            if (Names != null && Names.Length != 0)
            {
                object value2 = value.GetType().InvokeMember(HiddenStrings.HiddenText.Get(~-1309064381 ^ 1309370308), BindingFlags.GetProperty, null, value, new object[0]);

                for (int i = 0; i < Names.Length; i++)
                {
                    // Each name goes in its own argument array because InvokeMember passes the
                    // array elements as the call's parameters.
                    object[] array = new object[]
                    {
                        Names[i]
                    };
                    value2.GetType().InvokeMember(HiddenStrings.HiddenText.Get(-1423649541 ^ -1423052631), BindingFlags.InvokeMethod, null, value2, array);
                }
            }
            value.GetType().InvokeMember(HiddenStrings.HiddenText.Get(-1762705775 ^ -1763515133), BindingFlags.InvokeMethod, null, value, new object[0]);
        }
    }
}

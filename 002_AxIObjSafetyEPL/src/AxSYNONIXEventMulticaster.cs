/*
 * Implements the __SYNONIX interface and keeps the AxSYNONIX instance that its constructor
 * receives.
 */
namespace AxIObjSafetyEPL
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the implemented interface, not an
    /// automatically generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxSYNONIXEventMulticaster : IObjSafetyEPL.__SYNONIX
    {

        private AxSYNONIX parent;

        public AxSYNONIXEventMulticaster(AxSYNONIX parent)
        {
            this.parent = parent;
        }

    }

}

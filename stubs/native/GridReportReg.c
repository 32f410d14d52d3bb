/* Stand-in for the self-registration entry of the Grid++Report COM servers gregn50.dll (renderer)
 * and grdes50.dll (designer). Built twice, as libgregn50.so and libgrdes50.so. There is no COM
 * registry under Mono: the report types are the managed stand-in in stubs/GridReport, which need no
 * registration, so DllRegisterServer has nothing to do and answers S_OK (0). */
int DllRegisterServer(void)
{
    return 0; /* S_OK */
}

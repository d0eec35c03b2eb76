/* Stand-in for COM activation (ole32's CoCreateInstance) so that Mono can create the engine's
 * classes on a machine without COM; it is not part of the library. gcc builds it into
 * libole32.so (StandIn.csproj does), which Mono finds through LD_LIBRARY_PATH. */

typedef void *(*factory_t)(const void *clsid);

static factory_t factory;

void RegisterFactory(factory_t registered)
{
    factory = registered;
}

int CoCreateInstance(const void *clsid, void *outer, unsigned context, const void *iid, void **object)
{
    *object = factory ? factory(clsid) : 0;
    return *object ? 0 : (int)0x80040154; /* REGDB_E_CLASSNOTREG */
}

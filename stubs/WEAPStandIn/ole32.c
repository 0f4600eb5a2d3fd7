/* Stand-in for COM's CoCreateInstance (ole32) on machines without COM: each request goes
   to the factory that the WEAP stand-in registers, which makes the object for the CLSID. */

typedef int (*Factory)(const void *clsid, const void *iid, void **ppv);

static Factory factory;

void RegisterFactory(Factory create)
{
    factory = create;
}

int CoCreateInstance(const void *clsid, void *outer, unsigned ctx, const void *iid, void **ppv)
{
    *ppv = 0;
    if (factory == 0)
        return (int)0x80040154; /* REGDB_E_CLASSNOTREG */
    return factory(clsid, iid, ppv);
}

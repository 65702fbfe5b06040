/* Stand-in, native part: for Windows' ole32.dll and for the messaging client's COM server, which
 * can't run here. Built by StandIn.csproj with the machine's gcc as libole32.dll.so, which Mono
 * loads for mscorlib's [DllImport("ole32.dll")].
 * - CoCreateInstance hands the CLSID to the managed stand-in that StandInRegister names, and fails
 *   with REGDB_E_CLASSNOTREG for a class that it doesn't serve.
 * - A connection point, a genuine COM object (the event provider releases it with
 *   Marshal.ReleaseComObject): Advise keeps the sink with AddRef, Unadvise releases it, and
 *   StandInSinks lets the managed stand-in read the advised sinks. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define CONNECT_E_NOCONNECTION ((HRESULT)0x80040200)
#define CONNECT_E_ADVISELIMIT ((HRESULT)0x80040201)
#define MAX_SINKS 256

static const GUID IID_IUnknown = { 0x00000000, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IConnectionPoint = { 0xB196B286, 0xBAB4, 0x101A, { 0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07 } };

typedef struct Unknown Unknown;
struct UnknownVtbl {
    HRESULT (*QueryInterface)(Unknown *self, const GUID *iid, void **out);
    uint32_t (*AddRef)(Unknown *self);
    uint32_t (*Release)(Unknown *self);
};
struct Unknown { const struct UnknownVtbl *vtbl; };

typedef HRESULT (*Factory)(const GUID *clsid, Unknown **out);
static Factory factory;

void StandInRegister(Factory created)
{
    factory = created;
}

HRESULT CoCreateInstance(const GUID *clsid, Unknown *outer, uint32_t context, const GUID *iid, void **out)
{
    Unknown *object = NULL;
    HRESULT hr = factory ? factory(clsid, &object) : REGDB_E_CLASSNOTREG;
    *out = NULL;
    if (hr < 0)
        return hr;
    hr = object->vtbl->QueryInterface(object, iid, out);
    object->vtbl->Release(object);
    return hr;
}

typedef struct ConnectionPoint ConnectionPoint;
struct ConnectionPointVtbl {
    HRESULT (*QueryInterface)(ConnectionPoint *self, const GUID *iid, void **out);
    uint32_t (*AddRef)(ConnectionPoint *self);
    uint32_t (*Release)(ConnectionPoint *self);
    HRESULT (*GetConnectionInterface)(ConnectionPoint *self, GUID *iid);
    HRESULT (*GetConnectionPointContainer)(ConnectionPoint *self, void **out);
    HRESULT (*Advise)(ConnectionPoint *self, Unknown *sink, uint32_t *cookie);
    HRESULT (*Unadvise)(ConnectionPoint *self, uint32_t cookie);
    HRESULT (*EnumConnections)(ConnectionPoint *self, void **out);
};
struct ConnectionPoint {
    const struct ConnectionPointVtbl *vtbl;
    uint32_t refs;
    GUID iid;
    Unknown *sinks[MAX_SINKS]; /* the sink of cookie n is at n - 1 */
};

static uint32_t AddRef(ConnectionPoint *self)
{
    return ++self->refs;
}

static uint32_t Release(ConnectionPoint *self)
{
    uint32_t refs = --self->refs;
    if (refs == 0) {
        for (int i = 0; i < MAX_SINKS; i++)
            if (self->sinks[i])
                self->sinks[i]->vtbl->Release(self->sinks[i]);
        free(self);
    }
    return refs;
}

static HRESULT QueryInterface(ConnectionPoint *self, const GUID *iid, void **out)
{
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) && memcmp(iid, &IID_IConnectionPoint, sizeof(GUID))) {
        *out = NULL;
        return E_NOINTERFACE;
    }
    AddRef(self);
    *out = self;
    return S_OK;
}

static HRESULT GetConnectionInterface(ConnectionPoint *self, GUID *iid)
{
    *iid = self->iid;
    return S_OK;
}

static HRESULT NotImplemented(ConnectionPoint *self, void **out)
{
    *out = NULL;
    return E_NOTIMPL;
}

static HRESULT Advise(ConnectionPoint *self, Unknown *sink, uint32_t *cookie)
{
    for (int i = 0; i < MAX_SINKS; i++)
        if (self->sinks[i] == NULL) {
            sink->vtbl->AddRef(sink);
            self->sinks[i] = sink;
            *cookie = i + 1;
            return S_OK;
        }
    *cookie = 0;
    return CONNECT_E_ADVISELIMIT;
}

static HRESULT Unadvise(ConnectionPoint *self, uint32_t cookie)
{
    if (cookie < 1 || cookie > MAX_SINKS || self->sinks[cookie - 1] == NULL)
        return CONNECT_E_NOCONNECTION;
    self->sinks[cookie - 1]->vtbl->Release(self->sinks[cookie - 1]);
    self->sinks[cookie - 1] = NULL;
    return S_OK;
}

static const struct ConnectionPointVtbl connectionPointVtbl = {
    QueryInterface, AddRef, Release, GetConnectionInterface, NotImplemented, Advise, Unadvise, NotImplemented
};

/* A new connection point for the source interface iid, with one reference: the caller's. */
ConnectionPoint *StandInConnectionPoint(const GUID *iid)
{
    ConnectionPoint *self = calloc(1, sizeof(ConnectionPoint));
    self->vtbl = &connectionPointVtbl;
    self->refs = 1;
    self->iid = *iid;
    return self;
}

/* Copies up to max advised sinks, in the order of their cookies, to sinks; returns how many. */
int StandInSinks(ConnectionPoint *self, Unknown **sinks, int max)
{
    int count = 0;
    for (int i = 0; i < MAX_SINKS && count < max; i++)
        if (self->sinks[i])
            sinks[count++] = self->sinks[i];
    return count;
}

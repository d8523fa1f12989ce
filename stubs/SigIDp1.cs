#:include ../src/*.cs
// Stand-in for the SigIDp1 control, whose COM does not run here, and an example that prints 122.
using System;
using System.Runtime.InteropServices.ComTypes;

var pad = new SigIDp1();
var events = new SigIDp.__SigIDp1_EventProvider(pad);
Action one = () => Console.Write(1);
events.Change -= one;
events.Change += one;
events.Change += () => Console.Write(2);
pad.Change();
events.Change -= one;
pad.Change();
events.Dispose();
pad.Change();

class SigIDp1 : IConnectionPointContainer, IConnectionPoint
{
    System.Collections.ArrayList sinks = new System.Collections.ArrayList();

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) => ppCP = this;
    public void Advise(object pUnkSink, out int pdwCookie) => pdwCookie = sinks.Add(pUnkSink);
    public void Unadvise(int dwCookie) => sinks[dwCookie] = null;

    public void Change()
    {
        foreach (SigIDp.__SigIDp1 sink in sinks)
        {
            sink?.Change();
        }
    }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw null;
    public void GetConnectionInterface(out Guid pIID) => throw null;
    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw null;
    public void EnumConnections(out IEnumConnections ppEnum) => throw null;
}

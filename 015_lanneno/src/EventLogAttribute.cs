/*
 * Attribute holding four integer identifiers in public fields; the constructor takes them in the
 * order event, source, application, level.
 */
using System;

public class EventLogAttribute : Attribute
{
    public int IDApplication;
    public int IDEvent;
    public int IDLevel;
    public int IDSource;

    public EventLogAttribute(int idEvent, int idSource, int idApplication, int idLevel)
    {
        IDSource = idSource;
        IDApplication = idApplication;
        IDEvent = idEvent;
        IDLevel = idLevel;
    }
}

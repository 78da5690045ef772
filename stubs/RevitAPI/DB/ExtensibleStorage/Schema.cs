// Stand-in for the Revit API (Autodesk.Revit.DB.ExtensibleStorage): data an element carries under a
// schema, as plain objects.
using System;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Schema
    {
        public Schema(Guid guid)
        {
            GUID = guid;
        }

        public Guid GUID { get; }
    }

    public class Entity
    {
        public Entity()
        {
        }

        public Entity(Schema schema)
        {
            Schema = schema;
        }

        public Schema Schema { get; }

        public bool IsValid() => Schema != null;
    }
}

/*
 * Database updater for this module: after the schema is updated it only calls the base
 * ModuleUpdater implementation and adds no data of its own.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Updating;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Builder.Core.Helpers;

namespace QuabeRa.Builder.Express.UI
{
    public class Updater : ModuleUpdater
    {
        public Updater(Session session, Version currentDBVersion) : base(session, currentDBVersion)
        {
        }
        public override void UpdateDatabaseAfterUpdateSchema()
        {
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}

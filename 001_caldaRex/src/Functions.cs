    using Autodesk.AutoCAD.Windows.Data;
    using Autodesk.AutoCAD.Runtime;
    using Autodesk.AutoCAD.DatabaseServices;

    namespace caldaRex
    {
        public static class Functions
        {

            /// <summary>
            /// The tab shows only if every selected object has the DXF name AutoTrackGeneralEntity
            /// itself or on its direct parent class.
            /// </summary>
            public static bool ShowMyTab(object selObj)
            {
                
                // Initialize local variables.
                Selection sset = (Selection)selObj;
                // An empty selection hides the tab; without this check the loop would not run and
                // the default true would show it.
                if (sset.Count < 1)
                {
                    return false;
                }

                // Default value is True.
                bool bRetVal = true;

                // Use a transaction to access the database objects.
                using (Transaction t = HostApplicationServices.WorkingDatabase.TransactionManager.StartOpenCloseTransaction())
                {
                    // Test each data object in the selection.
                    foreach (IDataItem item in sset)
                    {
                        // Open it for read.
                        DBObject obj = t.GetObject(item.ObjectId, OpenMode.ForRead);
                        // Test if it is AutoTrackGeneralEntity.
                        if (obj.GetRXClass().DxfName != "AutoTrackGeneralEntity" 
                            && obj.GetRXClass().MyParent.DxfName != "AutoTrackGeneralEntity")
                        {
                            bRetVal = false;
                            // The first object that fails the test decides the result, so the
                            // remaining items are never opened.
                            break;
                        }
                    }
                    // The objects were only read, so committing changes nothing.
                    t.Commit();
                }

                return bRetVal;
            }

        }

    }

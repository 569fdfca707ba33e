/*
 * Registers an AutoCAD command, TEST, that prints a greeting to the active drawing's command line
 * inside a transaction that it commits without changing anything.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;


using UI_Functions;
using Document = Autodesk.AutoCAD.ApplicationServices.Document;


namespace UI_Functions
{
    public class Commands
    {
        [CommandMethod("TEST")]
        public void cmd_test()
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                // WriteMessage does not add a line break itself, so the trailing \n ends the line.
                ed.WriteMessage("hello, developer!\n");

                trans.Commit();
            }

        }


    }
}

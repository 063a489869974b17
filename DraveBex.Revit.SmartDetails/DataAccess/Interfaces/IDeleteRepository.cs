/*
 * A contract with two Delete overloads: one with no arguments and one that takes a string id.
 */
namespace DraveBex.Revit.SmartDetails.DataAccess.Interfaces
{
    public interface IDeleteRepository
    {
        void Delete();
        void Delete(string id);
    }
}

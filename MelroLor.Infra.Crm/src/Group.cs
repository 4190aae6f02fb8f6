/*
 * Holds a group's id, name and free-text remarks, with no behaviour.
 */
namespace MelroLor.Infra.Crm
{
    public class Group
    {
        public int Id { get; set; }

        public string Name { get; set; }
        public string Remarks { get; set; }
    }
}

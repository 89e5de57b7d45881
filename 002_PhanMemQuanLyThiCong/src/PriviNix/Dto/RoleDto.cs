/*
 * Describes a role by identifier, name, normalized name and account type.
 */
namespace PriviNix.Dto
{
    public class RoleDto
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string NomalizedName { get; set; }

        public string AccountType { get; set; }
    }
}

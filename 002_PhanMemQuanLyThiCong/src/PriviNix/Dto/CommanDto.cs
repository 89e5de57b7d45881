/*
 * Pairs a string identifier with a display name, with no behavior.
 */
namespace PriviNix.Dto
{
    public class CommanDto
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}

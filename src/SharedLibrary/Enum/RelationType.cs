/*
 * Relation kinds numbered one to four, so zero, the default value, matches no member.
 */
namespace SharedLibrary.Enum { 
    public enum RelationType
    {
        OneToOne = 1, 
        OneToMany = 2, 
        ManyToMany = 3, 
        ManyToOne = 4
    }
}

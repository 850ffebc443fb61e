/*
 * Declares an empty internal repository class with no members.
 */
namespace Repository {
    class Repository_Nation {
    }
}

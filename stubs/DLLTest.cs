// Stand-in for the DLLTest library
namespace DLLTest
{
}

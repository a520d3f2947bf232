/*
 * A BaseResponse that also carries a file path, fixed at construction; the parameterless form
 * leaves it null.
 */
namespace FENROVAN.WinLABS.Business.FENROVANSystem.Responses
{
    public class FileResponse : BaseResponse
    {
        public readonly string FilePath;

        public FileResponse(string filePath)
        {
            FilePath = filePath;
        }

        public FileResponse()
        {
        }
    }
}

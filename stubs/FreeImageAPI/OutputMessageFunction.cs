// Replacement of FreeImageAPI (OutputMessageFunction): the handler type of FreeImageEngine.Message.
namespace FreeImageAPI
{
    public delegate void OutputMessageFunction(FREE_IMAGE_FORMAT fif, string message);
}

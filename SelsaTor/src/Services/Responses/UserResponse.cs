/*
 * Declares UserResponse, a class with no members or state.
 */
using SelsaTor.Models;
using SelsaTor.Models.LocalStorageModels;
using SelsaTor.Services.Responses.Models;
using Newtonsoft.Json;

namespace SelsaTor.Services.Responses
{
    public class UserResponse
    {
    }
}

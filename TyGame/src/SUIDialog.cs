/*
 * Declares an empty dialog component with no members of its own.
 */
using TyGame;
using UnityEngine;

class SUIDialog : SGMonoBehaviour
{

}

/*
 * Lists the results a dialog can report back: yes, no, rated, remind, declined or closed.
 */
using UnityEngine;

public enum AndroidDialogResult {
    YES,
    NO,
    RATED,
    REMIND,
    DECLINED,
    CLOSED
}
